/*
 * Stores a category key, an optional type id and an optional name.
 */
namespace ElleTec;

public partial class Category
{
    public int CategoryId { get; set; }

    public int? TypeId { get; set; }

    public string? Name { get; set; }
}
