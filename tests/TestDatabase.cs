using Microsoft.EntityFrameworkCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElleTec.Tests;

/// <summary>
/// The tests share one database on the local MariaDB that scripts/start-mariadb.sh starts.
/// </summary>
static class TestDatabase
{
    public const string ConnectionString = "server=127.0.0.1;port=3306;user=elletec;password=elletec;database=elletec_test";

    /// <summary>
    /// Points Config at the test database, drops it and migrates it anew.
    /// </summary>
    public static elletecContext Fresh()
    {
        Config.ConnectionString = ConnectionString;
        var db = new elletecContext(Config.ConnectionString);
        db.Database.EnsureDeleted();
        db.Database.Migrate();
        return db;
    }
}
