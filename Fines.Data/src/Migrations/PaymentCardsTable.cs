/*
 * Migration 5 creates the PaymentCard table, with an autoincrement Id and a text name.
 */
using Fines.Common.Extensions;

namespace Fines.Data.Migrations
{
    [Migration(migrationId: 5)]
    public class PaymentCardsTable : Migration
    {
        public override void Up()
        {
            Execute(
              @"|CREATE TABLE PaymentCard (
                |  Id integer PRIMARY KEY AUTOINCREMENT,
                |  Name text
                |)".StripMargin('|'));
        }
    }
}
