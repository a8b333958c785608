// The receipt request behind IBillService.
using System.Threading.Tasks;
using Fines.Api;

namespace Fines.Core.Services
{
	/// <summary>
	/// Asks for an e-mail address and has the service send the transaction's receipt there.
	/// </summary>
	public class BillService : IBillService
	{
		private readonly IUserInteraction _userInteraction;
		private readonly IFinesApi _finesApi;

		public BillService(IUserInteraction userInteraction, IFinesApi finesApi)
		{
			_userInteraction = userInteraction;
			_finesApi = finesApi;
		}

		/// <summary>
		/// A cancelled or empty address sends nothing.
		/// </summary>
		public async Task RequestBill(long transactionId, bool redeemed)
		{
			var email = await _userInteraction.InputEmailAsync("Укажите e-mail, на который будет отправлена квитанция", "E-mail", "Квитанция");
			if (string.IsNullOrWhiteSpace(email))
				return;

			try
			{
				await _finesApi.RequestBillAsync(transactionId, email);
			}
			catch (ApiException)
			{
				await _userInteraction.AlertAsync("Не удалось отправить квитанцию. Пожалуйста, повторите позже", "Сервис недоступен", "OK");
				return;
			}
			await _userInteraction.AlertAsync("Квитанция отправлена на " + email, "Квитанция", "OK");
		}
	}
}
