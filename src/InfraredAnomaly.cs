/*
 * Describes an anomaly class by label, stage, color and definition, linked to one hotspot and to
 * the summaries that use it.
 */
using System.Collections.Generic;

namespace ElleTec;

public partial class InfraredAnomaly
{
    public int Id { get; set; }

    public string? Label { get; set; }

    public string? Stage { get; set; }

    public string? Description { get; set; }

    public string? Color { get; set; }

    public string? Definition { get; set; }

    public InfraredHotspot? Hotspot { get; set; }

    public ICollection<InfraredSummary> Summaries { get; set; }
}
