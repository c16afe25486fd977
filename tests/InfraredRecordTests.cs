/*
 * Checks InfraredRecord's static lookups against the shared test database. Each test begins with
 * TestDatabase.Fresh(), which also points Config at that database for the helpers, and disposes
 * the returned context at once when it writes nothing through it. Save stores a record with a
 * named customer and one status through its own context, and returns it with the Id that
 * SaveChanges filled in.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ElleTec.Tests;

public class InfraredRecordTests
{
    /// <summary>
    /// Expected numbers are built from the current year, since GetNewRefNo counts within it.
    /// </summary>
    static readonly int Year = DateTime.Now.Year;

    static InfraredRecord Save(int refNo)
    {
        using var db = new elletecContext(Config.ConnectionString);
        var record = new InfraredRecord { Refno = refNo, Refdate = DateTime.Today, Customer = new Customer { Name = $"Customer {refNo}" } };
        record.RecordStatus.Add(new InfraredRecordStatus { Remarks = $"status {refNo}" });
        db.InfraredRecords.Add(record);
        db.SaveChanges();
        return record;
    }

    [Fact]
    public void GetNewRefNoCountsWithinTheCurrentYear()
    {
        TestDatabase.Fresh().Dispose();
        Assert.Equal($"{Year}0001", InfraredRecord.GetNewRefNo());
        // Numbers outside the current year, such as 0 here and last year's 42 below, leave the
        // result unchanged.
        Save(0);
        Assert.Equal($"{Year}0001", InfraredRecord.GetNewRefNo());
        Save((Year - 1) * 10000 + 42);
        Assert.Equal($"{Year}0001", InfraredRecord.GetNewRefNo());
        Save(Year * 10000 + 12);
        Save(Year * 10000 + 3);
        // With Year0012 and Year0003 saved the result is Year0013: the highest number of the year
        // plus one, not the count plus one, which would give Year0003.
        Assert.Equal($"{Year}0013", InfraredRecord.GetNewRefNo());
    }

    [Fact]
    public void ExistsAndGetRecordFindOnlySavedNumbers()
    {
        TestDatabase.Fresh().Dispose();
        var saved = Save(20250007);

        Assert.True(InfraredRecord.Exists(20250007));
        // The record found carries the Id that SaveChanges assigned to the saved one.
        Assert.Equal(saved.Id, InfraredRecord.GetRecord(20250007).Id);
        Assert.False(InfraredRecord.Exists(20250008));
        Assert.Null(InfraredRecord.GetRecord(20250008));
    }

    [Fact]
    public void GetRecordsLoadsCustomersAndStatuses()
    {
        TestDatabase.Fresh().Dispose();
        Save(20250001);
        Save(20250002);

        // Sorted here so that the assertion doesn't depend on the order GetRecords returns.
        var records = InfraredRecord.GetRecords().OrderBy(r => r.Refno).ToList();
        Assert.Equal(new int?[] { 20250001, 20250002 }, records.Select(r => r.Refno));
        Assert.All(records, r => Assert.Equal($"Customer {r.Refno}", r.Customer!.Name));
        Assert.All(records, r => Assert.Equal($"status {r.Refno}", Assert.Single(r.RecordStatus).Remarks));
    }

    [Fact]
    public async Task GetRecordDetailsLoadsTheWholeRecord()
    {
        using (var db = TestDatabase.Fresh())
        {
            var anomaly = new InfraredAnomaly { Label = "Critical" };
            var report = new InfraredReport { ReportNo = 1 };
            report.Hotspots.Add(new InfraredHotspot { Hotspot = "L2", Anomaly = anomaly });
            report.Subjects.Add(new InfraredSubject { Description = "Feeder" });
            report.Subjects.Add(new InfraredSubject { Description = "Panel" });
            var record = new InfraredRecord { Refno = 20250005, Customer = new Customer { Name = "Acme" } };
            record.Reports.Add(report);
            record.Summaries.Add(new InfraredSummary { Anomaly = anomaly });
            record.RecordStatus.Add(new InfraredRecordStatus());
            // The bare second record checks that the lookup picks one record by its number.
            db.AddRange(record, new InfraredRecord { Refno = 20250006 });
            db.SaveChanges();
        }

        var details = await InfraredRecord.GetRecordDetails(20250005);
        Assert.Equal("Acme", details.Customer!.Name);
        var report1 = Assert.Single(details.Reports);
        Assert.Equal("L2", Assert.Single(report1.Hotspots).Hotspot);
        Assert.Equal(new[] { "Feeder", "Panel" }, report1.Subjects.Select(s => s.Description).OrderBy(d => d));
        Assert.Equal("Critical", Assert.Single(details.Summaries).Anomaly!.Label);
        Assert.Single(details.RecordStatus);
        // An unknown number gives null rather than throwing.
        Assert.Null(await InfraredRecord.GetRecordDetails(20250099));
    }
}
