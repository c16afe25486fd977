/*
 * Holds an incoming header with reference number, remarks, a required date, Mts number, total,
 * status and posting flag.
 */
using System;

namespace ElleTec;

public partial class MtsIncoming
{
    public int Id { get; set; }

    public string? RefNo { get; set; }

    public string? Remarks { get; set; }

    public DateTime Date { get; set; }

    public int? Mtsno { get; set; }

    public double? TotalAmount { get; set; }

    public string? Status { get; set; }

    public bool? Posted { get; set; }
}
