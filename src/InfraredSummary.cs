/*
 * Holds one summary line of a record, giving location, equipment, component, condition,
 * recommendation and corrective actions, with an optional anomaly.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace ElleTec;

public partial class InfraredSummary
{
    public int Id { get; set; }

    public int? RecordId { get; set; }

    public int? ReportId { get; set; }

    /// <summary>
    /// ReportNo is stored beside ReportId, and neither has a navigation property here.
    /// </summary>
    public int? ReportNo { get; set; }

    public string? Location { get; set; }

    public string? EquipmentId { get; set; }

    public string? Component { get; set; }

    public string? Condition { get; set; }

    public string? Recommendation { get; set; }

    public int? AnomalyId { get; set; }

    public ReportType Type { get; set; }

    public string? CorrectiveActionsTaken { get; set; }

    /// <summary>
    /// FromReport starts as false and is never set inside this class.
    /// </summary>
    public bool FromReport { get; set; } = false;

    public InfraredRecord? Record { get; set; }
    public InfraredAnomaly? Anomaly { get; set; }
}
