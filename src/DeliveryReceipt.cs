/*
 * Holds a delivery receipt header: reference number, customer id, date, particulars, amounts, VAT,
 * status and posting flag.
 */
using System;


namespace ElleTec;

public partial class DeliveryReceipt
{
    public int Id { get; set; }

    public string? RefNo { get; set; }

    public int? CustomerId { get; set; }

    public string? Particulars { get; set; }

    /// <summary>
    /// Date is non-nullable, so a receipt whose date is never set carries DateTime.MinValue.
    /// </summary>
    public DateTime Date { get; set; }

    /// <summary>
    /// C# does not allow a member to share its enclosing type's name, so this property carries a
    /// numeric suffix.
    /// </summary>
    public string? DeliveryReceipt1 { get; set; }

    public int? PorefNo { get; set; }

    public double? TotalAmount { get; set; }

    public double? Discount { get; set; }

    public double? Vatamount { get; set; }

    public string? Vat { get; set; }

    public double? GrossSales { get; set; }

    public string? Status { get; set; }

    public bool? Posted { get; set; }
}
