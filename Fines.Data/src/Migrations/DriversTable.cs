/*
 * Migration 4 gives Auto an autoincrement integer Id while keeping every existing row, then
 * creates a Driver table shaped the same way and links fines to drivers. SQLite's ALTER TABLE
 * cannot change a primary key, so the new Auto is built under a temporary name, filled from the
 * old table, and swapped in by drop and rename.
 */
using Fines.Common.Extensions;

namespace Fines.Data.Migrations
{
    [Migration(migrationId: 4)]
    public class DriversTable : Migration
    {
        public override void Up()
        {
            // This is created under a temporary name because the old Auto table still holds the
            // rows that must be copied below.
            Execute(
              @"|CREATE TABLE AutoWithId (
                |  Id integer PRIMARY KEY AUTOINCREMENT,
                |  PassportNumber varchar(140) NOT NULL,
                |  Name varchar(140),
                |  Priority integer,
                |  Collapsed integer,
                |  LastUpdateTime datetime
                |)".StripMargin('|'));

            // Passport numbers stay unique, as they were when they were the primary key, so a
            // duplicate insert fails.
            Execute("CREATE UNIQUE INDEX Auto_PassportNumberUniq ON AutoWithId(PassportNumber)");
            Execute("CREATE INDEX Auto_Priority ON AutoWithId(Priority)");

            // Each old auto gets the same default name, bound to the ? placeholder, and Priority
            // 0; Ids come from AUTOINCREMENT and Collapsed stays NULL.
            Execute(
              @"|INSERT INTO AutoWithId (PassportNumber, Name, LastUpdateTime, Priority)
                |SELECT PassportNumber, ?, LastUpdateTime, 0
                |FROM Auto".StripMargin('|'),
              "Мой автомобиль");

            // The drop must come after the copy, and the rename after the drop, or the rows or the
            // name clash would break the swap.
            Execute("DROP TABLE Auto");
            Execute("ALTER TABLE AutoWithId RENAME TO Auto");

            Execute(
              @"|CREATE TABLE Driver (
                |  Id integer PRIMARY KEY AUTOINCREMENT,
                |  LicenseNumber varchar(140) NOT NULL,
                |  Name varchar(140),
                |  Priority integer,
                |  Collapsed integer,
                |  LastUpdateTime datetime
                |)".StripMargin('|'));

            Execute("CREATE UNIQUE INDEX Driver_LicenseNumberUniq ON Driver(LicenseNumber)");
            Execute("CREATE INDEX Driver_Priority ON Driver(Priority)");

            // Fines refer to a driver by license number text, not by Driver.Id, and the index
            // speeds lookups by that value.
            Execute("ALTER TABLE Fine ADD COLUMN DriverLicenseNumber varchar(140)");
            Execute("CREATE INDEX Fine_DriverLicenseNumber ON Fine(DriverLicenseNumber)");
        }
    }
}
