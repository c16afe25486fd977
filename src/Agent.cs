/*
 * Holds one agent's id, name, position and status as plain settable properties.
 */
namespace ElleTec;

public partial class Agent
{
    public int Id { get; set; }

    public string? Name { get; set; }

    public string? Position { get; set; }

    public string? Status { get; set; }
}
