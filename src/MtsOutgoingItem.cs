/*
 * Holds one outgoing line's values; Amount is stored as given and is not derived from Quantity and
 * UnitCost here.
 */
namespace ElleTec;

public partial class MtsOutgoingItem
{
    public int Id { get; set; }

    public string? RefNumber { get; set; }

    public int? ItemNumber { get; set; }

    public int? Quantity { get; set; }

    public double? UnitCost { get; set; }

    public double? Amount { get; set; }
}
