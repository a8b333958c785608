/*
 * Migration 3 adds PaymentTransactionId to Fine.
 */
namespace Fines.Data.Migrations
{
    [Migration(migrationId: 3)]
    public class PaymentTransactionId : Migration
    {
        public override void Up()
        {
            Execute("ALTER TABLE Fine ADD COLUMN PaymentTransactionId integer");
            // Rows that already have a payment provider get -1; the rest stay NULL.
            Execute("UPDATE Fine SET PaymentTransactionId = -1 WHERE PaymentProvider IS NOT NULL");
        }
    }
}
