/*
 * Migration 6 adds a nullable text plate number to Auto.
 */
namespace Fines.Data.Migrations
{
    [Migration(migrationId: 6)]
    public class PlateNumberColumn : Migration
    {
        public override void Up()
        {
            Execute("ALTER TABLE Auto ADD COLUMN PlateNumber text");
        }
    }
}
