/*
 * Pairs a tool category's id with its required name.
 */
namespace ElleTec;

public partial class ToolsCategory
{
    public int Id { get; set; }

    public string Name { get; set; } = null!;
}
