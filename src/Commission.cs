/*
 * Records one commission: optional quote and agent ids, a percent, an amount and a date.
 */
using System;

namespace ElleTec;

public partial class Commission
{
    public int Id { get; set; }

    public int? Quoteid { get; set; }

    public int? Agentid { get; set; }

    public double? Percent { get; set; }

    public double? Amount { get; set; }

    public DateTime? Date { get; set; }
}
