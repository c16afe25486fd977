/*
 * Holds an int Id and one nullable string, Serial1.
 */
namespace ElleTec;

public partial class Serial
{
    public int Id { get; set; }

    public string? Serial1 { get; set; }
}
