/*
 * Records a revision by type and string reference, with an optional time and an int RevisedBy.
 */
using System;

namespace ElleTec;

public partial class ReviseHistory
{
    public int Id { get; set; }

    public string? Type { get; set; }

    public string? RefNo { get; set; }

    public DateTime? Date { get; set; }

    public int? RevisedBy { get; set; }
}
