/*
 * Stores a named subcategory, optionally tied to a category by CategoryId.
 */
namespace ElleTec;

public partial class Subcategory
{
    public int SubcategoryId { get; set; }

    public int? CategoryId { get; set; }

    public string Name { get; set; } = null!;
}
