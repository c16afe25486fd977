namespace ElleTec;

/// <summary>
/// Kind of report that a record status or summary belongs to.
/// </summary>
public enum ReportType
{
    Findings
}
