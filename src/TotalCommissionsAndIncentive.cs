/*
 * Stores per-agent, per-year commission, incentive, total, tax and grand-total figures; no code
 * here computes or checks how they relate.
 */
namespace ElleTec;

public partial class TotalCommissionsAndIncentive
{
    public int Id { get; set; }

    public int? AgentId { get; set; }

    public double? Commissions { get; set; }

    public double? Incentives { get; set; }

    public double? Total { get; set; }

    public double? Tax { get; set; }

    public double? TaxAmount { get; set; }

    public double? GrandTotal { get; set; }

    public int? Year { get; set; }
}
