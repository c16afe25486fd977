/*
 * Joins one user to one Position, exposed as Role, by Userid and Roleid.
 */
namespace ElleTec;

public partial class UserRole
{
    public int Id { get; set; }

    public int? Userid { get; set; }

    public int? Roleid { get; set; }

    public virtual User? User { get; set; }

    public virtual Position? Role { get; set; }
}
