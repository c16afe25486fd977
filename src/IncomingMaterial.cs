/*
 * Holds a received-materials header: reference number, supplier id, supplier delivery and invoice
 * numbers, PO reference, total, status and posting flag.
 */
using System;

namespace ElleTec;

public partial class IncomingMaterial
{
    public int Id { get; set; }

    public string? RefNo { get; set; }

    public int? SupplierId { get; set; }

    public string? Remarks { get; set; }

    /// <summary>
    /// Date is non-nullable, so it is DateTime.MinValue when it is never set.
    /// </summary>
    public DateTime Date { get; set; }

    public string? SupplierDr { get; set; }

    public string? SupplierInvoice { get; set; }

    public int? PorefNo { get; set; }

    public double? TotalAmount { get; set; }

    public string? Status { get; set; }

    public bool? Posted { get; set; }
}
