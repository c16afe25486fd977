/*
 * Holds one stock log row: a log date, required UseLog and Status strings, an item's number,
 * description and unit, a beginning date and quantity, then number, date and quantity fields for
 * the Icr, Iss, Cr, Si, Dr and Adj groups, ending with EnQty.
 */
using System;

namespace ElleTec;

public partial class StockMonitor
{
    public DateTime? DateLog { get; set; }

    public string UseLog { get; set; } = null!;

    public string Status { get; set; } = null!;

    /// <summary>
    /// ItemNo is a double here, while SupplierProduct and Transaction hold ItemNo as int?, so
    /// matching them compares across types.
    /// </summary>
    public double? ItemNo { get; set; }

    public string? Description { get; set; }

    public string? Unit { get; set; }

    public DateTime? BegDate { get; set; }

    public int? BegQty { get; set; }

    public int? IcrPoNo { get; set; }

    public int? IcrDrNo { get; set; }

    public DateTime? IcrDate { get; set; }

    public int? IcrQty { get; set; }

    public int? IssNo { get; set; }

    public DateTime? IssDate { get; set; }

    public int? IssQty { get; set; }

    public int? CrNo { get; set; }

    public DateTime? CrDate { get; set; }

    public int? CrQty { get; set; }

    public int? SiNo { get; set; }

    public DateTime? SiDate { get; set; }

    public int? SiQty { get; set; }

    public int? DrNo { get; set; }

    public DateTime? DrDate { get; set; }

    public int? DrQty { get; set; }

    public int? AdjNo { get; set; }

    public DateTime? AdjDate { get; set; }

    public int? AdjQty { get; set; }

    public int? EnQty { get; set; }
}
