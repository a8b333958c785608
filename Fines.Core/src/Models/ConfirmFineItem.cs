/*
 * Immutable row model for a fine: id, date, statement number, amount, optional discounted amount
 * and two flags, all fixed in the constructor.
 */
using System;

namespace Fines.Core.Models
{
    public class ConfirmFineItem
    {
        public long Id { get; }

        public DateTime Date { get; }

        public string StatementNumber { get; }

        public Decimal Amount { get; }

        public Decimal? DiscountedAmount { get; }

        public Boolean Enabled { get; }

        public Boolean HasDiscountWarning { get; }

        /// <summary>
        /// Derived, not stored: it is true exactly when a discounted amount was supplied, even if
        /// that amount equals Amount.
        /// </summary>
        public Boolean HasDiscount
        {
            get { return DiscountedAmount != null; }
        }

        public ConfirmFineItem(long id, DateTime date, string statementNumber, decimal amount, decimal? discountedAmount, bool enabled, bool hasDiscountWarning)
        {
            Id = id;
            Date = date;
            StatementNumber = statementNumber;
            Amount = amount;
            DiscountedAmount = discountedAmount;
            Enabled = enabled;
            HasDiscountWarning = hasDiscountWarning;
        }
    }
}
