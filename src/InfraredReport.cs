/*
 * Describes one infrared inspection report under a record: inspection and scan dates, equipment,
 * location, component, evaluation, correction details, two images, and the hotspots and subjects
 * it contains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleTec;

public partial class InfraredReport
{
    public int Id { get; set; }

    public int? ReportNo { get; set; }

    public int? InfraredId { get; set; }

    public DateOnly? InspectionDate { get; set; }

    public DateOnly? BeforeDate { get; set; }

    public DateOnly? AfterDate { get; set; }

    public DateOnly? PreviousScanDate { get; set; }

    public string? Equipment { get; set; }

    public string? Location { get; set; }

    public string? Component { get; set; }

    public string? Evaluation { get; set; }

    public string? Recommendation { get; set; }

    public string? ActionTaken { get; set; }

    public string? CorrectionBy { get; set; }

    public DateOnly? CorrectionDate { get; set; }

    /// <summary>
    /// InspectedBy and EvaluationBy are numeric ids, while WitnessedBy and CorrectionBy are free
    /// text.
    /// </summary>
    public int? InspectedBy { get; set; }

    public int? EvaluationBy { get; set; }

    public string? WitnessedBy { get; set; }

    /// <summary>
    /// ImageA and ImageB hold raw bytes on the row, so GetRecordDetails loads them with every
    /// report.
    /// </summary>
    public byte[]? ImageA { get; set; }

    public byte[]? ImageB { get; set; }

    public ReportType Type { get; set; }

    /// <summary>
    /// Timestamp makes RowVersion a concurrency token, so EF Core rejects an update whose row
    /// version no longer matches the database.
    /// </summary>
    [Timestamp]
    public byte[]? RowVersion { get; set; }

    public InfraredRecord? Record { get; set; }
    public ICollection<InfraredHotspot> Hotspots { get; set; } = new List<InfraredHotspot>();
    public ICollection<InfraredSubject> Subjects { get; set; } = new List<InfraredSubject>();
}
