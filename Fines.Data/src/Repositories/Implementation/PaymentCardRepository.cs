using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Fines.Data.Models;

namespace Fines.Data.Repositories.Implementation
{
	/// <summary>
	/// Реализация операций с датабазой для банковских карт
	/// </summary>
	public class PaymentCardRepository : IPaymentCardRepository
	{

		#region IPaymentCardRepository implementation

		/// <summary>
		///     Есть ли в базе хоть одна банковская карта.
		/// </summary>
		public async Task<bool> HasPaymentCardsAsync()
		{
			using (var db = Db.Get())
				return await db.Table<PaymentCard>().CountAsync() > 0;
		}

		/// <summary>
		///     Возвращает список банковских карт.
		/// </summary>
		public async Task<List<PaymentCard>> GetPaymentCardsAsync()
		{
			using (var db = Db.Get())
				return await db.Table<PaymentCard>().ToListAsync();
		}

		/// <summary>
		/// Добавляет новую банковскую карту
		/// </summary>
		public async Task<int> AddPaymentCardAsync(string cardName)
		{
			// This reads all cards to check the name before opening a separate connection, so two
			// concurrent calls with a new name can both reach the insert, and Name is unique.
			var cards = await GetPaymentCardsAsync();
			// string.Compare with no options is culture-sensitive and case-sensitive, so names
			// that differ only in case count as different cards.
			var paymentCard = cards.Where(c => string.Compare(c.Name, cardName) == 0).FirstOrDefault();

			if(paymentCard != null)
				return paymentCard.Id;

			using (var db = Db.Get())
			{
				paymentCard = new PaymentCard(cardName);
				await db.InsertAsync(paymentCard);
				// After InsertAsync the autoincrement key has been written back into
				// paymentCard.Id.
				return paymentCard.Id;
			}
		}

		/// <summary>
		/// Удаляет банковскую карту по идентификатору
		/// </summary>
		public async Task DeletePaymentCardAsync(int cardId)
		{
			// Deleting an Id that does not exist is not treated as an error.
			using (var db = Db.Get())
				await db.DeleteAsync<PaymentCard>(cardId);
		}

		/// <summary>
		///     Очищает таблицу с банковскими картами
		/// </summary>
		public async Task ClearAsync()
		{
			using (var db = Db.Get())
				await db.DeleteAllAsync<PaymentCard>();
		}
		#endregion

	}
}
