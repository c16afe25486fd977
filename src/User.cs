/*
 * Represents an account with its name, optional login fields, signature bytes and a Secured flag,
 * and adds static lookups that each open their own context from Config.ConnectionString and
 * dispose it before returning. Each query includes UserRoles and each role's Position so those
 * navigations are filled before disposal. The role lookups wrap the user in UserRoleDto, whose
 * Roles list keeps only the matching positions, not all of the user's roles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace ElleTec;

public partial class User
{
    public int Id { get; set; }

    public string Fullname { get; set; } = null!;

    public int? PositionId { get; set; }

    public string? Username { get; set; }

    public string? Password { get; set; }

    public byte[]? Signature { get; set; }

    public bool? Secured { get; set; }


    /// <summary>
    /// Returns the user with this id and its roles attached, or null when no row matches; filtering
    /// on the key yields at most one.
    /// </summary>
    static public User? GetUser(int id) 
    {
        using (var context = new elletecContext(Config.ConnectionString))
        {
            User? user = context.Users.Include(u => u.UserRoles)
                            .ThenInclude(ur => ur.Role)
                            .FirstOrDefault(u => u.Id == id);
            return user;
        }
    }

    public virtual Position? PrimaryPosition { get; set; }

    public ICollection<UserRole> UserRoles { get; set; } = null!;


    /// <summary>
    /// Null if the id is unknown; a user lacking roleId still comes back with an empty Roles list.
    /// Example: user 5 holding roles 2 and 3, asked with roleId 3, yields Roles containing only
    /// role 3's Position.
    /// </summary>
    static public UserRoleDto? GetUserWithRole(int id, int roleId)
    {
        using (var context = new elletecContext(Config.ConnectionString))
        {
            UserRoleDto? userRole = context.Users.Include(u => u.UserRoles)
                .ThenInclude(ur => ur.Role)
                .Where(u => u.Id == id)
                .Select(u => new UserRoleDto()
                {
                    User = u,
                    Roles = u.UserRoles.Where(ur => ur.Roleid == roleId)
                                        .Select(x => x.Role!).ToList()
                }).FirstOrDefault();
            
            return userRole;
        }
    }

    /// <summary>
    /// Returns the first user holding roleId in no set order, so with several holders the database
    /// picks which; null when nobody holds it.
    /// </summary>
    static public UserRoleDto? GetUserByRole(int roleId)
    {
        using (var context = new elletecContext(Config.ConnectionString))
        {
            UserRoleDto? userRole = context.Users.Include(u => u.UserRoles)
                .ThenInclude(ur => ur.Role)
                .Where(x => x.UserRoles.Where(y => y.Roleid == roleId).Count() > 0)
                .Select(u => new UserRoleDto()
                {
                    User = u,
                    Roles = u.UserRoles.Where(ur => ur.Roleid == roleId)
                                        .Select(x => x.Role!).ToList()
                }).FirstOrDefault();

            return userRole;
        }
    }


    /// <summary>
    /// Picks the first user holding a role named positionName, with no ordering, and keeps only
    /// those roles in Roles; null when none do.
    /// </summary>
    static public UserRoleDto? GetUsersByRole(string positionName)
    {
        using (var context = new elletecContext(Config.ConnectionString))
        {
            UserRoleDto? userRole = context.Users.Include(u => u.UserRoles)
                .ThenInclude(ur => ur.Role)
                .Where(x => x.UserRoles.Where(y => y.Role!.Name == positionName).Count() > 0)
                .Select(u => new UserRoleDto()
                {
                    User = u,
                    Roles = u.UserRoles.Where(ur => ur.Role!.Name == positionName)
                                        .Select(x => x.Role!).ToList()
                }).FirstOrDefault();

            return userRole;
        }
    }
}



public class UserRoleDto
{
    public User? User { get; set; } = null;
    public List<Position> Roles { get; set; } = null!;
}
