/*
 * Pairs target and actual start and end dates, all optional DateOnly values, with remarks; nothing
 * here checks that a start precedes its end.
 */
using System;

namespace ElleTec;

public partial class Report
{
    public int Id { get; set; }

    public int? RefNo { get; set; }

    public DateOnly? TargetStartDate { get; set; }

    public DateOnly? StartDate { get; set; }

    public DateOnly? TargetEndDate { get; set; }

    public DateOnly? EndDate { get; set; }

    public string? Remarks { get; set; }
}
