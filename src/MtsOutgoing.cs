/*
 * Holds one outgoing record's header values as plain settable properties; it has no behavior of
 * its own.
 */
using System;

namespace ElleTec;

public partial class MtsOutgoing
{
    public int Id { get; set; }

    public string? RefNo { get; set; }

    public string? Remarks { get; set; }

    /// <summary>
    /// Date is not nullable, unlike the other values, so an unset one reads as DateTime.MinValue.
    /// </summary>
    public DateTime Date { get; set; }

    public int? Mtsno { get; set; }

    public double? TotalAmount { get; set; }

    public string? ReceivedBy { get; set; }

    public string? RequestedBy { get; set; }

    public string? Status { get; set; }

    public bool? Posted { get; set; }
}
