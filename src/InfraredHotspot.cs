/*
 * Records one hot spot measured in an infrared report: temperature, ambient, difference,
 * emissivity and stage, with links to its report and its anomaly.
 */
namespace ElleTec;

public partial class InfraredHotspot
{
    public int Id { get; set; }

    public int? InfraredId { get; set; }

    public int? ReportId { get; set; }

    public string? Hotspot { get; set; }

    public string? Description { get; set; }

    public double? Temp { get; set; }

    public double? Amb { get; set; }

    /// <summary>
    /// TempDifference is stored as given and is not derived from Temp and Amb here.
    /// </summary>
    public double? TempDifference { get; set; }

    public double? Emissivity { get; set; }

    public string? Stage { get; set; }

    public int? AnomalyId { get; set; }

    public InfraredAnomaly? Anomaly { get; set; }

    public InfraredReport? Report { get; set; }
}
