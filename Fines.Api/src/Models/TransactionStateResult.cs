/*
 * Snapshot of a transaction returned by GetTransactionStateAsync: amounts, a state, and the fine
 * ids the server sorted into unabled, paid and discounted groups.
 */
using Fines.Data.Models;

namespace Fines.Api.Models
{
    public class TransactionStateResult
    {
        /// <summary>
        /// Amounts come in total, fee, discount order, which differs from CreateTransactionResult's
        /// fee, discount, total order.
        /// </summary>
        public TransactionStateResult(TransactionState state, decimal totalAmount, decimal feeAmount, decimal discountAmount, string monetaSignature, long[] unabledFines, long[] paidFines, DiscountedFine[] discountedFines)
        {
            State = state;
            TotalAmount = totalAmount;
            FeeAmount = feeAmount;
            DiscountAmount = discountAmount;
            MonetaSignature = monetaSignature;
            UnabledFines = unabledFines;
            PaidFines = paidFines;
            DiscountedFines = discountedFines;
        }

        /// <summary>
        /// Builds a new instance on each read, with zero amounts and null arrays, so callers must
        /// check State before using the arrays.
        /// </summary>
        public static TransactionStateResult Unknown
        {
            get { return new TransactionStateResult(TransactionState.Unknown, 0.0m, 0.0m, 0.0m, null, null, null, null); }
        }

        public TransactionState State { get; private set; }

        public decimal TotalAmount { get; private set; }

        public decimal FeeAmount { get; private set; }

        public decimal DiscountAmount { get; private set; }

        public string MonetaSignature { get; private set; }

        public long[] UnabledFines { get; private set; }

        public long[] PaidFines { get; private set; }

        public DiscountedFine[] DiscountedFines { get; private set; }
    }
}
