/*
 * Holds one log line: a string reference, a user id, transaction and description text, and an
 * optional DateTime.
 */
using System;

namespace ElleTec;

public partial class QuotationLog
{
    public int Id { get; set; }

    public string? RefNo { get; set; }

    public int? UserId { get; set; }

    public string? Transaction { get; set; }

    public string? Description { get; set; }

    public DateTime? Date { get; set; }
}
