/*
 * Migration 7 adds two nullable columns to Fine: a discounted amount (float) and a datetime until
 * which that discount applies.
 */
namespace Fines.Data.Migrations
{
    [Migration(migrationId: 7)]
    public class DiscountColumns : Migration
    {
        public override void Up()
        {
            Execute("ALTER TABLE Fine ADD COLUMN AmountAfterDiscount float");
            Execute("ALTER TABLE Fine ADD COLUMN DiscountUntil datetime");
        }
    }
}
