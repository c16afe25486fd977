/*
 * Stores one history entry: reference number, user id, transaction label, description and an
 * optional date.
 */
using System;

namespace ElleTec;

public partial class History
{
    public int Id { get; set; }

    public string? RefNo { get; set; }

    public int? UserId { get; set; }

    public string? Transaction { get; set; }

    public string? Description { get; set; }

    public DateTime? Date { get; set; }
}
