/*
 * Checks the SQLite schema migrator against a fresh file and against a file that already holds the
 * first tables but no Migrations table. Each test builds its own file in the temp folder, lets a
 * Migrator open connections through the factory it is given, and then reads the result back with a
 * separate connection. The Migrations table must list ids 0 through 9, and the columns added by
 * later steps must be present.
 */
using System;
using System.IO;
using System.Linq;
using Fines.Data;
using SQLite;
using Xunit;

namespace Fines.Tests.Data
{
    public class MigratorTests
    {
        [Fact]
        public void FreshFileReachesLatestSchemaAndSecondRunAppliesNothing()
        {
            // The GUID in "N" format gives each run its own file, so no state carries over between
            // tests.
            var path = Path.Combine(Path.GetTempPath(), "fines-migrate-" + Guid.NewGuid().ToString("N") + ".db");
            var migrator = new Migrator(() => new SQLiteConnection(path, false));

            migrator.MigrateToLatest();
            // A second run that re-applied a migration would fail on a column that exists already.
            migrator.MigrateToLatest();

            using (var conn = new SQLiteConnection(path, false))
            {
                // Enumerable.Range(0, 10) yields 0 through 9, so ten migrations are recorded, each
                // once, even after two runs.
                Assert.Equal(Enumerable.Range(0, 10), conn.QueryScalars<int>("SELECT Id FROM Migrations ORDER BY Id"));
                var fineColumns = conn.GetTableInfo("Fine").Select(c => c.Name).ToList();
                Assert.Contains("DriverLicenseNumber", fineColumns);
                Assert.Contains("AmountAfterDiscount", fineColumns);
                Assert.Contains("PhotosUrls", fineColumns);
                Assert.Contains("PlateNumber", conn.GetTableInfo("Auto").Select(c => c.Name));
                Assert.NotEmpty(conn.GetTableInfo("PaymentCard"));
            }
        }

        [Fact]
        public void DatabaseWithFinesButNoMigrationsTableKeepsItsInitialSchema()
        {
            var path = Path.Combine(Path.GetTempPath(), "fines-migrate-" + Guid.NewGuid().ToString("N") + ".db");
            using (var conn = new SQLiteConnection(path, false))
            {
                conn.Execute("CREATE TABLE Auto (PassportNumber varchar PRIMARY KEY NOT NULL, LastUpdateTime datetime)");
                conn.Execute("CREATE TABLE Fine (Id integer PRIMARY KEY NOT NULL, Amount float, Date datetime, Description varchar, Address varchar, Lat float, Lng float, Status integer, AutoPassportNumber varchar, StatementNumber varchar)");
                conn.Execute("CREATE TABLE FineMarkQueue (Id integer PRIMARY KEY NOT NULL, FineId integer, Status integer)");
                // One row with a Description lets the test see that data written before migrating
                // survives it.
                conn.Execute("INSERT INTO Fine (Id, Amount, Status, Description) VALUES (1, 500, 1, 'old')");
            }

            new Migrator(() => new SQLiteConnection(path, false)).MigrateToLatest();

            using (var conn = new SQLiteConnection(path, false))
            {
                Assert.Equal(10, conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Migrations"));
                // The row's old Description comes back under ShortDescription, so the value
                // written before migrating is kept in that column.
                Assert.Equal("old", conn.ExecuteScalar<string>("SELECT ShortDescription FROM Fine WHERE Id = 1"));
            }
        }
    }
}
