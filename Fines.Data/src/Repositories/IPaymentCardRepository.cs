/*
 * Declares async storage for named payment cards, held in the PaymentCard table.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Fines.Data.Models;

namespace Fines.Data.Repositories
{
    public interface IPaymentCardRepository
    {
        Task<bool> HasPaymentCardsAsync();

        Task<List<PaymentCard>> GetPaymentCardsAsync();

        /// <summary>
        /// The returned int is the card's new Id.
        /// </summary>
        Task<int> AddPaymentCardAsync(string cardName);

        Task DeletePaymentCardAsync(int cardId);

        Task ClearAsync();
    }
}
