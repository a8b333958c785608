/*
 * A named card stored as a row in a SQLite table, keyed by an integer Id that the database
 * generates.
 */
using SQLite;

namespace Fines.Data.Models
{
    public class PaymentCard
    {
        public PaymentCard()
        {

        }

        public PaymentCard(string cardName)
        {
            this.Name = cardName;
        }

        /// <summary>
        /// AutoIncrement lets the database assign each new row's Id when the row is inserted.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Name { get; set; }

    }
}
