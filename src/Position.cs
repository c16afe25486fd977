/*
 * Names a position and links it to its user roles and users.
 */
using System.Collections.Generic;

namespace ElleTec;

public partial class Position
{
    public int PositionId { get; set; }

    public string? Name { get; set; }

    /// <summary>
    /// Starts as an empty list, so it is non-null after construction unless the setter replaces it.
    /// </summary>
    public virtual ICollection<UserRole> UserRoles { get; set; } = new List<UserRole>();

    public virtual ICollection<User> Users { get; set; } = new List<User>();
}
