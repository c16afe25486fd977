/*
 * Holds only data, with the same six properties as Commission: id, quote and agent ids, percent,
 * amount and date.
 */
using System;

namespace ElleTec;

public partial class CommissionsOperationsManager
{
    public int Id { get; set; }

    public int? Quoteid { get; set; }

    public int? Agentid { get; set; }

    public double? Percent { get; set; }

    public double? Amount { get; set; }

    public DateTime? Date { get; set; }
}
