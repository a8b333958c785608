/*
 * Migration 0 creates the base schema: Auto keyed by passport number, Fine with an integer Id that
 * refers to its auto by passport text, and FineMarkQueue. Later migrations only add to or rebuild
 * these tables.
 */
using Fines.Common.Extensions;

namespace Fines.Data.Migrations
{
    [Migration(migrationId: 0)]
    public class InitialScheme : Migration
    {
        public override void Up()
        {
            // The passport number is the primary key here; migration 4 replaces this with an
            // integer Id.
            Execute(
                @"|CREATE TABLE Auto (
                |  PassportNumber varchar(140) PRIMARY KEY NOT NULL,
                |  LastUpdateTime datetime
                |)".StripMargin('|'));

            Execute(
                @"|CREATE TABLE Fine (
                |  Id integer PRIMARY KEY NOT NULL,
                |  Amount float,
                |  Date datetime,
                |  Description varchar(140),
                |  Address varchar(140),
                |  Lat float,
                |  Lng float,
                |  Status integer,
                |  AutoPassportNumber varchar(140),
                |  StatementNumber varchar(140)
                |)".StripMargin('|'));

            // This index serves the queries that filter fines by auto.
            Execute("CREATE INDEX Fine_AutoPassportNumber ON Fine (AutoPassportNumber)");

            // Each queue row pairs a fine Id with a Status value to be applied later.
            Execute(
                @"|CREATE TABLE FineMarkQueue (
                |  Id integer PRIMARY KEY NOT NULL,
                |  FineId integer,
                |  Status integer
                |)".StripMargin('|'));
        }
    }
}
