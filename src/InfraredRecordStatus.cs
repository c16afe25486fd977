/*
 * Holds one status entry for an infrared record; when not set, it defaults to Ongoing status,
 * empty remarks and the Findings type.
 */
using System;
namespace ElleTec;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public partial class InfraredRecordStatus
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Id { get; set; }
    /// <summary>
    /// RecordId points to the owning InfraredRecord, which can hold several such entries in its
    /// RecordStatus collection.
    /// </summary>
    public int RecordId { get; set; }
    public virtual InfraredRecord Record { get; set; }
    public ReportStatus Status { get; set; } = ReportStatus.Ongoing;
    public string Remarks { get; set; } = string.Empty;
    public ReportType Type { get; set; } = ReportType.Findings;

}
