/*
 * Checks the schema that migrations produce against the model in elletecContext, then saves rows
 * and reads them back. Every write goes through one context and every read through a new one, so
 * values come from the database and not from tracked instances. The configured keys, the keyless
 * StockMonitors table and the infrared and user-role links are each covered.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace ElleTec.Tests;

public class SchemaTests
{
    [Fact]
    public void MigrateCreatesEveryTableOfTheModel()
    {
        using var db = TestDatabase.Fresh();

        // Exactly one migration must be applied, so adding another changes this list.
        Assert.Equal(new[] { "20250901110745_InitialCreate" }, db.Database.GetAppliedMigrations());
        // A scalar SqlQuery reads the column named Value, hence the alias; DATABASE() limits the
        // list to the test schema.
        var tables = db.Database.SqlQuery<string>(
            $"SELECT table_name AS Value FROM information_schema.tables WHERE table_schema = DATABASE()").ToList();
        // The count includes the migrations history table that Migrate creates besides the model's
        // tables.
        Assert.Equal(55, tables.Count);
        Assert.All(db.Model.GetEntityTypes(), e => Assert.Contains(e.GetTableName(), tables));
    }

    [Fact]
    public void RowsWithConfiguredKeysAreKept()
    {
        using (var db = TestDatabase.Fresh())
        {
            // Keys are left unset so that the database generates them; the reads below filter on
            // key > 0 to show that a generated value came back.
            db.AddRange(new QuoteDetail { RefNo = 7, TotalSum = 12 }, new QuoteDetailsArchive { RefNo = 7 },
                new SupplierProduct { ItemNo = 3 }, new MaterialsOld { Description = "Cable" });
            db.SaveChanges();
            // StockMonitor is keyless and can't go through SaveChanges; ExecuteSql sends the
            // interpolated values as parameters.
            db.Database.ExecuteSql($"INSERT INTO StockMonitors (UseLog, Status, ItemNo) VALUES ({"use"}, {"open"}, {4.0})");
        }
        using var read = new elletecContext(Config.ConnectionString);
        Assert.Equal(12ul, read.QuoteDetails.Single(x => x.ControlNo > 0).TotalSum);
        Assert.Equal(7, read.QuoteDetailsArchives.Single(x => x.ControlNo > 0).RefNo);
        Assert.Equal(3, read.SupplierProducts.Single(x => x.ProductId > 0).ItemNo);
        Assert.Equal("Cable", read.MaterialsOlds.Single(x => x.ItemId > 0).Description);
        Assert.Equal("open", read.StockMonitors.Single(x => x.ItemNo == 4.0).Status);
    }

    [Fact]
    public void InfraredRecordIsKeptWithItsLinks()
    {
        using (var db = TestDatabase.Fresh())
        {
            // The one anomaly is shared by a hotspot and a summary, so both must read back its
            // label.
            var anomaly = new InfraredAnomaly { Label = "Serious" };
            var report = new InfraredReport { ReportNo = 1, Type = ReportType.Findings };
            report.Hotspots.Add(new InfraredHotspot { Hotspot = "L1", Temp = 80, Anomaly = anomaly });
            report.Subjects.Add(new InfraredSubject { Description = "Main breaker" });
            var record = new InfraredRecord { Refno = 20260001, Refdate = DateTime.Today, Customer = new Customer { Name = "Acme" } };
            record.Reports.Add(report);
            record.Summaries.Add(new InfraredSummary { Condition = "Hot", Anomaly = anomaly });
            record.RecordStatus.Add(new InfraredRecordStatus { Remarks = "checked" });
            var user = new User { Fullname = "Ann", PrimaryPosition = new Position { Name = "Admin" } };
            user.UserRoles = new[] { new UserRole { Role = user.PrimaryPosition } };
            db.AddRange(record, user);
            db.SaveChanges();
        }
        using var read = new elletecContext(Config.ConnectionString);
        var saved = read.InfraredRecords.Include(r => r.Customer).Include(r => r.RecordStatus)
            .Include(r => r.Reports).ThenInclude(r => r.Hotspots).ThenInclude(h => h.Anomaly)
            .Include(r => r.Reports).ThenInclude(r => r.Subjects)
            .Include(r => r.Summaries).ThenInclude(s => s.Anomaly).Single();
        Assert.Equal("Acme", saved.Customer!.Name);
        var savedReport = Assert.Single(saved.Reports);
        Assert.Equal(saved.Id, savedReport.InfraredId);
        // RowVersion was never set, so a value here came from the database on insert.
        Assert.NotNull(savedReport.RowVersion);
        Assert.Equal("Serious", Assert.Single(savedReport.Hotspots).Anomaly!.Label);
        Assert.Equal("Main breaker", Assert.Single(savedReport.Subjects).Description);
        Assert.Equal("Serious", Assert.Single(saved.Summaries).Anomaly!.Label);
        var status = Assert.Single(saved.RecordStatus);
        // Status and Type were never set, yet they read back as Ongoing and Findings, the only
        // member of each enum.
        Assert.Equal((ReportStatus.Ongoing, ReportType.Findings, "checked"), (status.Status, status.Type, status.Remarks));
        var savedUser = read.Users.Include(u => u.PrimaryPosition).Include(u => u.UserRoles).ThenInclude(r => r.Role).Single();
        Assert.Equal("Admin", savedUser.PrimaryPosition!.Name);
        // The role points at the same Position as PrimaryPosition, so both ids must agree.
        Assert.Equal(savedUser.PositionId, Assert.Single(savedUser.UserRoles).Role!.PositionId);
    }
}
