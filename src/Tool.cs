/*
 * Describes one tool: a required ProductId string plus optional description, category id, brand as
 * an int, model, serial, unit cost, DateOnly purchase date, control number, quantity, unit,
 * remarks and status.
 */
using System;

namespace ElleTec;

public partial class Tool
{
    public int Id { get; set; }

    public string ProductId { get; set; } = null!;

    public string? Description { get; set; }

    public int? CategoryId { get; set; }

    public int? Brand { get; set; }

    public string? Model { get; set; }

    public string? SerialNo { get; set; }

    public double? UnitCost { get; set; }

    public DateOnly? DatePurchase { get; set; }

    public string? ControlNo { get; set; }

    public int? Quantity { get; set; }

    public string? Unit { get; set; }

    public string? Remarks { get; set; }

    public string? Status { get; set; }
}
