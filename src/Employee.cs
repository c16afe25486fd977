/*
 * Holds an employee's full name, department, type, email and an optional position id.
 */
using System;

namespace ElleTec;

public partial class Employee
{
    public int Id { get; set; }

    public string? Fullname { get; set; }

    public string? Department { get; set; }

    public string? Type { get; set; }

    public string? Email { get; set; }

    public int? PositionId { get; set; }
}
