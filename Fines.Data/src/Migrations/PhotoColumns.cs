/*
 * Migration 9 adds the photo state integer and a text column for photo URLs to Fine.
 */
namespace Fines.Data.Migrations
{
    [Migration(migrationId: 9)]
    public class PhotoColumns : Migration
    {
        public override void Up()
        {
            Execute("ALTER TABLE Fine ADD COLUMN PhotosState integer");
            Execute("ALTER TABLE Fine ADD COLUMN PhotosUrls text");
        }
    }
}
