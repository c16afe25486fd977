/*
 * Has the same members, names and types as QuoteDetail, so a line can be copied across one
 * property at a time with no conversion. Unlike QuotesArchive, it has no ArchivedDate, so the time
 * a line was archived is not kept here.
 */
namespace ElleTec;

public partial class QuoteDetailsArchive
{
    /// <summary>
    /// Non-nullable, like QuoteDetail.ControlNo; if never set it reads 0.
    /// </summary>
    public int ControlNo { get; set; }

    public int? RefNo { get; set; }

    public string? Item { get; set; }

    public int? ItemNo { get; set; }

    public string? ProdDescription1 { get; set; }

    public string? ProdUnit { get; set; }

    public double? ProdQty { get; set; }

    public double? BillUnitCost { get; set; }

    public double? BillTotal { get; set; }

    public double? BillTotalPhp { get; set; }

    public double? SuplPrice { get; set; }

    public double? SuplTotalPrice { get; set; }

    public double? MarkupPercent { get; set; }

    public double? UnitPrice { get; set; }

    public double? UnitPriceTotal { get; set; }

    public double? LaborPercent { get; set; }

    public double? LaborAmount { get; set; }

    public double? LaborLumpSum { get; set; }

    public double? ProfitPercent { get; set; }

    public double? ProfitAmount { get; set; }

    public double? OvhPercent { get; set; }

    public double? OvhAmount { get; set; }

    public double? TaxPercent { get; set; }

    public double? TaxAmount { get; set; }

    public double? TotalAmount { get; set; }

    /// <summary>
    /// A ulong as in QuoteDetail, so a value taken from a double must be non-negative; a cast also
    /// drops any fraction, e.g. 12.9 becomes 12.
    /// </summary>
    public ulong TotalSum { get; set; }

    public double? TotalProject { get; set; }

    public bool? PrintView { get; set; }
}
