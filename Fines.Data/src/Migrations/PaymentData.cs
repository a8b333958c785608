/*
 * Migration 2 adds payment columns to Fine and marks unpaid fines as payable.
 */
namespace Fines.Data.Migrations
{
    [Migration(migrationId: 2)]
    public class PaymentData : Migration
    {
        public override void Up()
        {
            Execute("ALTER TABLE Fine ADD COLUMN CanPay integer");
            Execute("ALTER TABLE Fine ADD COLUMN PaymentProvider varchar(140)");
            Execute("ALTER TABLE Fine ADD COLUMN PaymentPhone varchar(140)");
            Execute("ALTER TABLE Fine ADD COLUMN PaymentId varchar(140)");
            // Status 1 is FineStatus.NotPaid, so only unpaid fines get CanPay = 1; the others keep
            // NULL.
            Execute("UPDATE Fine SET CanPay = 1 WHERE Status = 1");
        }
    }
}
