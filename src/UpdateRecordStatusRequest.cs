/*
 * Carries a record id, its new ReportStatus and ReportType, and optional remarks.
 */
using System;

namespace ElleTec;

public partial class UpdateRecordStatusRequest
{
    public int RecordId { get; set; }

    public ReportStatus Status { get; set; }

    public string? Remarks { get; set; }

    public ReportType Type { get; set; }
}
