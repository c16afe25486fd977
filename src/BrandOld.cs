/*
 * Stores a brand id, an optional name and an optional sub-category id.
 */
namespace ElleTec;

public partial class BrandOld
{
    public int Id { get; set; }

    public string? Name { get; set; }

    public int? SubCategoryId { get; set; }
}
