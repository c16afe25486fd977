/*
 * Pairs a brand id with a sub-category id, and either may be null.
 */
namespace ElleTec;

public partial class ItemBrand
{
    public int Id { get; set; }

    public int? BrandId { get; set; }

    public int? SubCategoryId { get; set; }
}
