/*
 * Migration 1 adds the offence date, short description and article number columns to Fine, and
 * moves existing text around.
 */
namespace Fines.Data.Migrations
{
    [Migration(migrationId: 1)]
    public class NewFineColumns : Migration
    {
        public override void Up()
        {
            Execute("ALTER TABLE Fine ADD COLUMN OffenceDate datetime");
            Execute("ALTER TABLE Fine ADD COLUMN ShortDescription varchar(140)");
            Execute("ALTER TABLE Fine ADD COLUMN ArticleNumber varchar(140)");

            // The copy must run before Description is set to NULL, or the old text would be lost.
            Execute("UPDATE Fine SET ShortDescription = Description");
            Execute("UPDATE Fine SET Description = NULL");
            Execute("UPDATE Fine SET Address = NULL");
        }
    }
}
