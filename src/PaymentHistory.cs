/*
 * Holds one payment entry against an invoice: invoice and payment dates and amounts, tax and a
 * total collection.
 */
using System;

namespace ElleTec;

public partial class PaymentHistory
{
    public int Id { get; set; }

    public string? SalesInvoice { get; set; }

    public DateOnly? DateOfInvoice { get; set; }

    public double? AmountOfInvoice { get; set; }

    public string? Or { get; set; }

    public DateOnly? DateOfPayment { get; set; }

    public double? AmountPaid { get; set; }

    public string? Remarks { get; set; }

    public int? RefNo { get; set; }

    public int? Poid { get; set; }

    public double? Tax { get; set; }

    /// <summary>
    /// Stored as set; no property here computes it from AmountPaid or Tax.
    /// </summary>
    public double? TotalCollection { get; set; }
}
