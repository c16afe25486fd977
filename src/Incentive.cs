/*
 * Stores an incentive for a quote and agent with type, percent, amount, order and a DateOnly date,
 * which has no time part.
 */
using System;

namespace ElleTec;

public partial class Incentive
{
    public int Id { get; set; }

    public int? Quoteid { get; set; }

    public int? Agentid { get; set; }

    public string? Type { get; set; }

    public double? Percent { get; set; }

    public double? Amount { get; set; }

    public int? Order { get; set; }

    public DateOnly? Date { get; set; }
}
