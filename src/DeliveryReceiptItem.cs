/*
 * Holds one priced line with a string reference number, item number, quantity, unit cost, markup
 * and discount.
 */
namespace ElleTec;

public partial class DeliveryReceiptItem
{
    public int Id { get; set; }

    public string? RefNumber { get; set; }

    public int? ItemNumber { get; set; }

    public int? Quantity { get; set; }

    public double? UnitCost { get; set; }

    public double? Markup { get; set; }

    public double? Discount { get; set; }

    /// <summary>
    /// Amount is stored as given and is not computed from the other fields here.
    /// </summary>
    public double? Amount { get; set; }
}
