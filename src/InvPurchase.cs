/*
 * Holds a purchase order header: reference number, PO date and number, supplier, salesman id,
 * payment, delivery and warranty terms, VAT, total and flags.
 */
using System;

namespace ElleTec;

public partial class InvPurchase
{
    public int Id { get; set; }

    public string? RefNo { get; set; }

    public DateTime? Podate { get; set; }

    public int? Ponumber { get; set; }

    public int? SupplierId { get; set; }

    public int? Salesman { get; set; }

    public string? Payment { get; set; }

    public string? Delivery { get; set; }

    public string? Warranty { get; set; }

    public string? Status { get; set; }

    public string? Vat { get; set; }

    public string? Continue { get; set; }

    public double? Total { get; set; }

    public bool? Signed { get; set; }

    public string? Company { get; set; }

    /// <summary>
    /// Posted is a plain bool that defaults to false, unlike the nullable Posted on the other
    /// headers.
    /// </summary>
    public bool Posted { get; set; }

    public string? Purpose { get; set; }
}
