/*
 * Links a supplier to an item number, with both ends optional.
 */
namespace ElleTec;

public partial class SupplierProduct
{
    public int ProductId { get; set; }

    public int? ItemNo { get; set; }

    public int? SupplierId { get; set; }
}
