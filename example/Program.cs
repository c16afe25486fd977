/*
 * Points Config at the database named by the first argument, or at a default, then inserts one
 * infrared record with its customer, report, hotspot and summary in a single SaveChanges. It then
 * reads records back through InfraredRecord's static helpers rather than through the context.
 */
using System;
using ElleTec;
using Microsoft.EntityFrameworkCore;

// Adds one numbered infrared record to the database (by default the local MariaDB that
// scripts/start-mariadb.sh starts), then prints every record and the new one in full.
Config.ConnectionString = args.Length > 0 ? args[0] : "server=127.0.0.1;port=3306;user=elletec;password=elletec;database=elletec";

int refNo;
using (var db = new elletecContext(Config.ConnectionString))
{
    // Migrate brings the schema up to date first, so the insert also works on an empty database.
    db.Database.Migrate();
    // The new number is the year followed by a four-digit counter, which fits in an int.
    refNo = int.Parse(InfraredRecord.GetNewRefNo());
    var record = new InfraredRecord { Refno = refNo, Refdate = DateTime.Now, Customer = new Customer { Name = "Northside Mall" } };
    var report = new InfraredReport { ReportNo = 1, Equipment = "Main panel", InspectionDate = DateOnly.FromDateTime(DateTime.Today) };
    report.Hotspots.Add(new InfraredHotspot { Hotspot = "Phase B lug", Temp = 78.5, Amb = 31 });
    record.Reports.Add(report);
    record.Summaries.Add(new InfraredSummary { Location = "Basement", Condition = "Loose lug", Recommendation = "Retighten" });
    db.InfraredRecords.Add(record);
    db.SaveChanges();
}

foreach (var r in InfraredRecord.GetRecords())
    Console.WriteLine($"Record {r.Refno} of {r.Refdate:yyyy-MM-dd} for {r.Customer?.Name}");

// refNo outlives the using block so that the details are fetched for the record just saved.
var details = await InfraredRecord.GetRecordDetails(refNo);
Console.WriteLine($"Details of {details.Refno}:");
foreach (var report in details.Reports)
    foreach (var spot in report.Hotspots)
        Console.WriteLine($"  report {report.ReportNo}, {report.Equipment}: {spot.Hotspot} at {spot.Temp} C");
foreach (var summary in details.Summaries)
    Console.WriteLine($"  summary: {summary.Location}, {summary.Condition}, {summary.Recommendation}");
