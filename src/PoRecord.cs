/*
 * Holds the cost breakdown and staffing of one purchase order as settable nullable properties.
 * Several work categories appear as a cost amount, a person string, and a percent with a matching
 * amount, as with Electrical, ElectricalPerson, ElectricalPercent and ElectricalAmount. No
 * property computes another, so any relation between a percent and its amount, or between the
 * costs and Profit, holds only if whoever sets them keeps it.
 */
using System;

namespace ElleTec;

public partial class PoRecord
{
    /// <summary>
    /// Id is the only non-nullable member; if never set it reads 0.
    /// </summary>
    public int Id { get; set; }

    public int? Quoteid { get; set; }

    public string? PoNo { get; set; }

    public DateOnly? PoDate { get; set; }

    public double? ProjectApproved { get; set; }

    public double? Melvinor { get; set; }

    public double? Lannofen { get; set; }

    public double? Mechanical { get; set; }

    public double? Electrical { get; set; }

    public double? Civil { get; set; }

    public double? Plan { get; set; }

    public double? LaborEquipment { get; set; }

    public double? Commission { get; set; }

    public double? OtherCost { get; set; }

    public double? Profit { get; set; }

    public double? PercentRatio { get; set; }

    public double? SalesmanPercent { get; set; }

    public double? SalesmanAmount { get; set; }

    /// <summary>
    /// A single string, separate from the per-category person fields that follow.
    /// </summary>
    public string? AssignPersonnel { get; set; }

    public int? Control { get; set; }

    public string? MechanicalPerson { get; set; }

    public string? ElectricalPerson { get; set; }

    public string? CivilPerson { get; set; }

    public string? PlanPerson { get; set; }

    public double? ThermalScanning { get; set; }

    public double? PowerSystemAnalysis { get; set; }

    public string? ThermalScanningPerson { get; set; }

    public string? PowerSystemAnalysisPerson { get; set; }

    /// <summary>
    /// LaborEquipment has this name string but, unlike the categories below, no percent or amount
    /// pair.
    /// </summary>
    public string? LaborEquipmentName { get; set; }

    /// <summary>
    /// A second percent-and-amount pair alongside SalesmanPercent and SalesmanAmount; nothing here
    /// ties the two pairs together.
    /// </summary>
    public double? SalesmanPercent1 { get; set; }

    public double? SalesmanAmount1 { get; set; }

    public double? ElectricalPercent { get; set; }

    public double? ElectricalAmount { get; set; }

    public double? MechanicalPercent { get; set; }

    public double? MechanicalAmount { get; set; }

    public double? CivilPercent { get; set; }

    public double? CivilAmount { get; set; }

    /// <summary>
    /// The plural name pairs this with Plan and PlanPerson, just as ThermalPercent pairs with
    /// ThermalScanning, so a search for a category's members must allow for these name differences.
    /// </summary>
    public double? PlansPercent { get; set; }

    public double? PlansAmount { get; set; }

    public double? ThermalPercent { get; set; }

    public double? ThermalAmount { get; set; }

    public double? PowerPercent { get; set; }

    public double? PowerAmount { get; set; }

    public double? Electronics { get; set; }

    public string? ElectronicsPerson { get; set; }

    public double? ElectronicsPercent { get; set; }

    public double? ElectronicsAmount { get; set; }

    public double? Equipment { get; set; }

    public string? EquipmentPerson { get; set; }

    public double? EquipmentPercent { get; set; }

    public double? EquipmentAmount { get; set; }
}
