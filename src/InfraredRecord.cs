/*
 * Represents an infrared inspection job for a customer, and adds static helpers that each open
 * their own elletecContext from Config.ConnectionString and dispose it before returning.
 * GetNewRefNo builds the next year-prefixed reference number from the highest stored Refno. Exists
 * and GetRecord look up a single record by Refno, GetRecords loads every record with its customer
 * and status rows, and GetRecordDetails loads one record with its whole graph of reports,
 * hotspots, subjects, summaries and statuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleTec;

public class InfraredRecord
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Id { get; set; }
    public int? Refno { get; set; }

    public DateTime Refdate { get; set; }

    public int? Customerid { get; set; }

    public string? Status { get; set; }

    public bool? Posted { get; set; }
    public Customer? Customer { get; set; }

    /// <summary>
    /// Refno is the four-digit current year followed by a counter padded to four digits; in year Y,
    /// a highest Refno of Y0012 gives Y0013, a highest from an earlier year restarts at Y0001, and
    /// no rows gives Y0001.
    /// </summary>
    public static string GetNewRefNo()
    {
        int currentYear = DateTime.Now.Year;
        int current = 0;
        string newRefNumber = string.Format("{0}0001", currentYear);

        using(var db = new elletecContext(Config.ConnectionString))
        {
            // Sorting descending and taking the first value gives the largest Refno; null or 0
            // keeps the default first number.
            int? current_refno = db.InfraredRecords.OrderByDescending(y => y.Refno).Select(x => x.Refno).FirstOrDefault();
            if (current_refno != null && current_refno.ToString() != "0")
            {
                // The first four digits are read as the year, and Substring needs the stored value
                // to have at least four digits.
                var refyear = current_refno.GetValueOrDefault().ToString().Substring(0, 4);
                if (refyear.Equals(currentYear.ToString()))
                {
                    // The counter is every digit after the year; when the year differs, current
                    // stays 0, so numbering restarts at 0001.
                    string num = current_refno.GetValueOrDefault().ToString().Substring(4, current_refno.ToString().Length - 4);
                    current = int.Parse(num);
                }
                // PadLeft only adds zeros, so a counter past 9999 is kept whole and the number
                // grows longer.
                newRefNumber = string.Format("{0}{1}", currentYear, (current + 1).ToString().PadLeft(4, '0'));

            }
            return newRefNumber;
        }
    }

    public static bool Exists(int refNo)
    {
        using var db = new elletecContext(Config.ConnectionString);
        return db.InfraredRecords.Any(x => x.Refno == refNo);
    }

    public static InfraredRecord GetRecord(int refNo)
    {
        using var db = new elletecContext(Config.ConnectionString);
        // Returns null when no record has that Refno, and includes no related data.
        return db.InfraredRecords.Where(x => x.Refno == refNo).FirstOrDefault();
    }

    public static List<InfraredRecord> GetRecords()
    {
        using var db = new elletecContext(Config.ConnectionString);
        // Loads customers and status rows but not reports or summaries.
        List<InfraredRecord> records = db.InfraredRecords.Include(x => x.Customer).Include(y => y.RecordStatus).ToList();
        return records;
    }

    public static async Task<InfraredRecord> GetRecordDetails(int refNo)
    {
        using var db = new elletecContext(Config.ConnectionString);
        System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
        timer.Start();
        // AsSplitQuery sends separate SQL queries for the included collections instead of one
        // joined query. Reports is included twice so that both Hotspots and Subjects get loaded
        // under it.
        var record = await db.InfraredRecords.AsSplitQuery()
            .Include(r => r.Customer)
            .Include(r => r.Reports).ThenInclude(report => report.Hotspots)
            .Include(r => r.Reports).ThenInclude(report => report.Subjects)
            .Include(r => r.Summaries).ThenInclude(summary => summary.Anomaly)
            .Include(r => r.RecordStatus)
            .Where(x => x.Refno == refNo).FirstOrDefaultAsync();
        timer.Stop();
        // The load time is written to the console on every call.
        Console.WriteLine(timer.Elapsed);
        return record;
    }

    /// <summary>
    /// Navigation collections start as empty lists, so a new record can have items added without
    /// null checks.
    /// </summary>
    public ICollection<InfraredReport> Reports { get; set; } = new List<InfraredReport>();
    public ICollection<InfraredSummary> Summaries { get; set; } = new List<InfraredSummary>();
    public ICollection<InfraredRecordStatus> RecordStatus { get; set; } = new List<InfraredRecordStatus>();
}
