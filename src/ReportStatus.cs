namespace ElleTec;

/// <summary>
/// Progress of an infrared record status entry.
/// </summary>
public enum ReportStatus
{
    Ongoing
}
