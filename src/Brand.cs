/*
 * Stores a brand key with an optional name, and has no behaviour beyond storage.
 */
namespace ElleTec;

public partial class Brand
{
    public int BrandId { get; set; }

    public string? Name { get; set; }
}
