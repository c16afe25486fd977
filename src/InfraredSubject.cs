/*
 * Records one electrical subject in a report: description, rating, pole, breaker type, brand, wire
 * size, three loads and remarks.
 */
namespace ElleTec;

public partial class InfraredSubject
{
    public int Id { get; set; }

    public int? ReportId { get; set; }

    public string? Description { get; set; }

    public string? Rating { get; set; }

    public string? Pole { get; set; }

    public string? BreakerType { get; set; }

    public string? Brand { get; set; }

    public string? WireSize { get; set; }

    /// <summary>
    /// LoadA to LoadC are strings, so any numeric use needs parsing first.
    /// </summary>
    public string? LoadA { get; set; }

    public string? LoadB { get; set; }

    public string? LoadC { get; set; }

    public string? Remarks { get; set; }

    public InfraredReport? Report { get; set; }
}
