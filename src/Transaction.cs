/*
 * Records an item number, price, double quantity, employee id and required Type string for one
 * transaction.
 */
using System;

namespace ElleTec;

public partial class Transaction
{
    public int TransactionId { get; set; }

    public int? ItemNo { get; set; }

    public double? Price { get; set; }

    public double? Quantity { get; set; }

    public int? Employee { get; set; }

    public string Type { get; set; } = null!;
}
