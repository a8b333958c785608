/*
 * Runs the screen that offers to save the card from a finished payment transaction. Init stores
 * the transaction id, and both commands use it. SaveCard asks the API to store the card for that
 * transaction, records the card locally with its token, announces the change and moves to the
 * success screen. Skip asks for confirmation first and then goes to the same success screen
 * without saving anything. On API failure the user sees an alert and the screen closes.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Core.ViewModels;
using Fines.Api;
using Fines.Core.Analytics;
using Fines.Core.Messages;
using Fines.Core.Security;
using Fines.Core.Services;
using Fines.Data.Repositories;
using Fines.Core.Hints;
using MvvmCross.Plugins.Messenger;
using System.Windows.Input;
using Fines.Api.Models;

namespace Fines.Core.ViewModels
{
	public class LinkCardConfirmViewModel
		: LoadingViewModel, ISkipForNavigation
	{
		private readonly IPaymentCardRepository _cardRepository;
		private readonly ISecurityService _securityService;
		private readonly IFinesApi _finesApi;
		private readonly IUserInteraction _userInteraction;
		private readonly IMvxMessenger _messenger;
		/// <summary>
		/// Set in Init; StoreCardAsync and the success screen both need it, so Init must run before
		/// either command is used.
		/// </summary>
		private long _transactionId;

		public LinkCardConfirmViewModel(IPaymentCardRepository cardRepository, 
			ISecurityService securityService, 
			IFinesApi finesApi, 
			IUserInteraction userInteraction,
			IMvxMessenger messenger)
		{
			_cardRepository = cardRepository;
			_securityService = securityService;
			_finesApi = finesApi;
			_userInteraction = userInteraction;
			_messenger = messenger;
		}

		public void Init(long transactionId)
		{
			_transactionId = transactionId;

			IsLoading = false;
			LoadingText = "Сохранение карты";

			Tracker.LogEvent("Card.ViewSaveCard");
		}

		private void ShowSuccessScreen()
		{
			ShowViewModel<SuccessPaymentViewModel>(new { transactionId = _transactionId });
		}

		MvxCommand _saveCardCommand;

		public ICommand SaveCardCommand
		{
			get
			{
				_saveCardCommand = _saveCardCommand ?? new MvxCommand(DoSaveCardCommand);
				return _saveCardCommand;
			}
			// A value that is not an MvxCommand is stored as null, so the next get builds the
			// default command again.
			set { _saveCardCommand = value as MvxCommand; }
		}

		/// <summary>
		/// The PIN step comes first, so that a PIN is set before a card token is written to secure
		/// storage.
		/// </summary>
		private async void DoSaveCardCommand()
		{
			if (_securityService.IsUserPinRequired)
				await _securityService.SetUserPinAsync();
			
			IsLoading = true;

			// Default message pair, with the title in Item1 and the text in Item2; it is used when
			// the call returns null without an ApiException.
			Tuple<string, string> errorMessage = Tuple.Create("Неизвестная ошибка", 
				"Произошла неизвестная ошибка, пожалуйста обратитесь в службу поддержки");
			StoreCardResult storeResult = null;
			
			try
			{
				storeResult = await _finesApi.StoreCardAsync(_transactionId);
			}
			catch (ApiException ex)
			{
				Tracker.LogEvent("Card.SaveError",
					new Dictionary<string, object> {
						{ "Error", ex.ApiError }
					});
				
				// Network errors get their own message; every other ApiError gets a generic
				// "service unavailable" message.
				switch (ex.ApiError)
				{
					case ApiError.NetworkError:
						errorMessage = Tuple.Create("Нет доступа к сети",
							"Нет подключения к интернет. Пожалуйста, повторите попытку когда сеть будет доступна");
						break;
					default:
						errorMessage = Tuple.Create("Сервис недоступен",
							"Сервис оплаты временно недоступен. Пожалуйста, повторите позже");
						break;
				}
			}
			
			// Null means either a caught ApiException or a null response; both cases alert the
			// user and close this screen instead of going on.
			if (storeResult == null)
			{
				await _userInteraction.AlertAsync(errorMessage.Item2, errorMessage.Item1, "OK");
				Close(this);
				return;
			}
			
			var cardId = await _cardRepository.AddPaymentCardAsync(storeResult.CardName);
			// The token is keyed by the new local id, so card 3 is stored as "card_3".
			_securityService.SetSecurityToken("card_" + cardId, storeResult.CardToken);

			// Lets subscribers such as card lists reload after the new card is added.
			_messenger.Publish(new PaymentCardsUpdatedMessage(this));

			Tracker.LogEvent("Card.Saved");
			
			ShowSuccessScreen();
		}

		MvxCommand _skipCommand;

		public ICommand SkipCommand
		{
			get
			{
				_skipCommand = _skipCommand ?? new MvxCommand(DoSkipCommand);
				return _skipCommand;
			}
		}

		private async void DoSkipCommand()
		{
			// Returns without navigating unless the user picks the "don't save" button.
			var result = await _userInteraction.ConfirmAsync(
				"Если вы не сохраните карту, вам придется вводить все реквизиты при каждой оплате. Уверены?",
				"", "Не сохранять", "Отменить");
			if (!result)
				return;

			Tracker.LogEvent("Card.SaveSkipped");
			
			ShowSuccessScreen();
		}

	}
}
