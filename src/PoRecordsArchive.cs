/*
 * Carries the same properties, names and types as PoRecord, so a PoRecord's values can be assigned
 * across one property at a time with no conversion. Unlike QuotesArchive, it has no member
 * recording when a row was archived. Nothing here computes one value from another.
 */
using System;

namespace ElleTec;

public partial class PoRecordsArchive
{
    /// <summary>
    /// Non-nullable like PoRecord.Id; a property added to PoRecord but not here would be left
    /// behind by any member-by-member copy.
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
    /// As in PoRecord, this is the only category with a name string and no percent or amount pair.
    /// </summary>
    public string? LaborEquipmentName { get; set; }

    /// <summary>
    /// A second salesman percent-and-amount pair, independent of SalesmanPercent and
    /// SalesmanAmount.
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
    /// Plural names that belong with Plan and PlanPerson.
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
