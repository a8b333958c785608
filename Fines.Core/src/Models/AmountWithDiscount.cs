/*
 * Immutable fine amount with an optional discounted amount, compared by value so that instances
 * are equal when both amounts match, including when both lack a discount.
 */
namespace Fines.Core.Models
{
    public class AmountWithDiscount
    {
        public AmountWithDiscount(decimal amount, decimal? discountedAmount = null)
        {
            Amount = amount;
            DiscountedAmount = discountedAmount;
        }

        public decimal Amount { get; }
        
        public decimal? DiscountedAmount { get; }

        /// <summary>
        /// Any discounted value counts, even one that is not below Amount.
        /// </summary>
        public bool HasDiscount => DiscountedAmount.HasValue;

        protected bool Equals(AmountWithDiscount other)
        {
            return Amount == other.Amount && DiscountedAmount == other.DiscountedAmount;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so a derived instance never equals a base one.
            if (obj.GetType() != GetType()) return false;
            return Equals((AmountWithDiscount) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A missing discount hashes as zero, in line with Equals treating two missing
                // discounts as equal.
                return (Amount.GetHashCode() * 397) ^ DiscountedAmount.GetHashCode();
            }
        }

        public static bool operator ==(AmountWithDiscount left, AmountWithDiscount right)
        {
            // object.Equals handles a null on either side before reaching the override.
            return object.Equals(left, right);
        }

        public static bool operator !=(AmountWithDiscount left, AmountWithDiscount right)
        {
            return !object.Equals(left, right);
        }
    }
}
