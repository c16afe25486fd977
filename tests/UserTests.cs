/*
 * xUnit makes a new instance for each test, so the constructor drops and migrates the test
 * database and saves Ann and Ben before every test. Positions saved with them get their PositionId
 * from SaveChanges, and the tests look users up by those ids.
 */
using System.Linq;
using Xunit;

namespace ElleTec.Tests;

public class UserTests
{
    // Ann has Driver as her position but no user roles; Ben holds Sales and Admin.
    readonly Position admin = new() { Name = "Admin" }, sales = new() { Name = "Sales" }, driver = new() { Name = "Driver" };
    readonly User ann, ben;

    public UserTests()
    {
        ann = new User { Fullname = "Ann", PrimaryPosition = driver };
        // Ben has roles but no primary position.
        ben = new User { Fullname = "Ben", UserRoles = new[] { new UserRole { Role = sales }, new UserRole { Role = admin } } };
        using var db = TestDatabase.Fresh();
        db.AddRange(ann, ben);
        db.SaveChanges();
    }

    [Fact]
    public void GetUserLoadsUserRolesWithTheirPositions()
    {
        var user = User.GetUser(ben.Id)!;

        Assert.Equal("Ben", user.Fullname);
        Assert.Equal(new[] { "Admin", "Sales" }, user.UserRoles.Select(r => r.Role!.Name).OrderBy(n => n));
        // An id with no user gives null.
        Assert.Null(User.GetUser(ben.Id + 100));
    }

    [Fact]
    public void GetUserWithRoleKeepsOnlyTheAskedRole()
    {
        var dto = User.GetUserWithRole(ben.Id, sales.PositionId)!;

        Assert.Equal("Ben", dto.User!.Fullname);
        Assert.Equal("Sales", Assert.Single(dto.Roles).Name);
        // A user without the role still gives a result, only with no roles.
        Assert.Empty(User.GetUserWithRole(ann.Id, sales.PositionId)!.Roles);
        Assert.Null(User.GetUserWithRole(ben.Id + 100, sales.PositionId));
    }

    [Fact]
    public void GetUserByRoleFindsAHolderOfTheRole()
    {
        var dto = User.GetUserByRole(admin.PositionId)!;

        Assert.Equal("Ben", dto.User!.Fullname);
        Assert.Equal("Admin", Assert.Single(dto.Roles).Name);
        // Driver is only Ann's primary position and is held by no user role, so no user is found.
        Assert.Null(User.GetUserByRole(driver.PositionId));
    }

    [Fact]
    public void GetUsersByRoleFindsAHolderOfTheRoleName()
    {
        var dto = User.GetUsersByRole("Sales")!;

        Assert.Equal("Ben", dto.User!.Fullname);
        Assert.Equal("Sales", Assert.Single(dto.Roles).Name);
        Assert.Null(User.GetUsersByRole("Driver"));
    }
}
