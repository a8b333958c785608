/*
 * Holds the reply to transaction/new, filled by CreateTransactionAsync from the JSON fields of the
 * same names and read-only to callers.
 */
namespace Fines.Api.Models
{
    public class CreateTransactionResult
    {
        /// <summary>
        /// Amounts come in fee, discount, total order, unlike TransactionStateResult's total, fee,
        /// discount order. Swapping decimal arguments still compiles, so the argument order must
        /// match the parameter order.
        /// </summary>
        public CreateTransactionResult(long transactionId, decimal feeAmount, decimal discountAmount, decimal totalAmount, string suggestionPayerName, string monetaAccountId, string monetaAccountCurrencyCode, string monetaPaymentIds, string monetaSignature)
        {
            TransactionId = transactionId;
            FeeAmount = feeAmount;
            DiscountAmount = discountAmount;
            TotalAmount = totalAmount;
            SuggestionPayerName = suggestionPayerName;
            MonetaAccountId = monetaAccountId;
            MonetaAccountCurrencyCode = monetaAccountCurrencyCode;
            MonetaPaymentIds = monetaPaymentIds;
            MonetaSignature = monetaSignature;
        }

        public long TransactionId { get; private set; }

        public decimal FeeAmount { get; private set; }

        public decimal DiscountAmount { get; private set; }

        public decimal TotalAmount { get; private set; }

        public string SuggestionPayerName { get; private set; }

        public string MonetaAccountId { get; private set; }

        public string MonetaAccountCurrencyCode { get; private set; }

        /// <summary>
        /// Kept as the single string received; it is not split.
        /// </summary>
        public string MonetaPaymentIds { get; private set; }

        public string MonetaSignature { get; private set; }
    }
}
