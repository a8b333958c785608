/*
 * Migration 8 adds a nullable text police department column to Fine.
 */
namespace Fines.Data.Migrations
{
    [Migration(migrationId: 8)]
    public class PoliceDepartmentColumn : Migration
    {
        public override void Up()
        {
            Execute("ALTER TABLE Fine ADD COLUMN PoliceDepartment text");
        }
    }
}
