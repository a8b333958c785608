/*
 * Pairs a fine id with its discounted amount, built by index from two parallel server arrays.
 */
namespace Fines.Api.Models
{
    public class DiscountedFine
    {
        public DiscountedFine(long fineId, decimal discountedAmount)
        {
            FineId = fineId;
            DiscountedAmount = discountedAmount;
        }

        public long FineId { get; }
        public decimal DiscountedAmount { get; }
    }
}
