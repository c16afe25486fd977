/*
 * Holds one line of quotation pricing: product, quantity and unit, billing, supplier price,
 * markup, unit price, and labor, profit, overhead and tax as percent-and-amount pairs. ControlNo
 * is the only non-nullable int, and no amount is computed here from its percent.
 */
namespace ElleTec;

public partial class QuoteDetail
{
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

    /// <summary>
    /// A third labor value beside LaborPercent and LaborAmount; none is computed from another here.
    /// </summary>
    public double? LaborLumpSum { get; set; }

    public double? ProfitPercent { get; set; }

    public double? ProfitAmount { get; set; }

    public double? OvhPercent { get; set; }

    public double? OvhAmount { get; set; }

    public double? TaxPercent { get; set; }

    public double? TaxAmount { get; set; }

    public double? TotalAmount { get; set; }

    /// <summary>
    /// A non-nullable ulong, unlike the double? amounts: it defaults to 0, cannot hold a negative,
    /// and an unchecked cast of -1 gives 18446744073709551615.
    /// </summary>
    public ulong TotalSum { get; set; }

    public double? TotalProject { get; set; }

    /// <summary>
    /// A bool?, so null counts as neither true nor false.
    /// </summary>
    public bool? PrintView { get; set; }
}
