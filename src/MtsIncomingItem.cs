/*
 * Holds one line of an incoming record: reference number, item number, quantity, unit cost and
 * amount.
 */
namespace ElleTec;

public partial class MtsIncomingItem
{
    public int Id { get; set; }

    public string? RefNumber { get; set; }

    public int? ItemNumber { get; set; }

    public int? Quantity { get; set; }

    public double? UnitCost { get; set; }

    public double? Amount { get; set; }
}
