/*
 * Shows the saved payment cards and lets the user delete one. Init, and every
 * PaymentCardsUpdatedMessage from another sender, reloads the list from the repository. If secure
 * storage is not enabled, any stored cards are wiped instead of being shown. Deleting a card
 * removes its record and security token, drops the item locally and publishes an update message.
 * That message names this instance as its sender, so this instance's own subscription ignores it.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Fines.Core.Analytics;
using Fines.Core.Messages;
using Fines.Core.Models;
using Fines.Core.Security;
using Fines.Data.Repositories;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.ViewModels
{
	public class CardsListViewModel : MvxViewModel
	{
		private readonly IPaymentCardRepository _paymentCardRepository;
		private readonly ISecurityService _securityService;

		private readonly IMvxMessenger _messenger;
		private readonly MvxSubscriptionToken _cardsUpdateSubToken;

		public CardsListViewModel(IPaymentCardRepository paymentCardRepository, ISecurityService securityService,
			IMvxMessenger messenger)
		{
			_paymentCardRepository = paymentCardRepository;
			_securityService = securityService;
			_messenger = messenger;

			// The handler runs on the main thread; the sender check keeps this instance from
			// reloading after its own deletes.
			_cardsUpdateSubToken = _messenger.SubscribeOnMainThread<PaymentCardsUpdatedMessage>(async message =>
			{
				if (message.Sender != this)
				{
					await UpdateCards();
				}
			});
		}

		#region Backing fields

		private bool _hasCards;
		private ObservableCollection<PaymentCardItem> _paymentCards;

		private MvxCommand<PaymentCardItem> _deleteCardCommand;

		#endregion

		public async void Init()
		{
			Tracker.LogEvent("Cards.ViewList");

			await UpdateCards();
		}

		private async System.Threading.Tasks.Task UpdateCards()
		{
			var paymentCards = await _paymentCardRepository.GetPaymentCardsAsync();

			// Cards are ordered by Id, and each item gets the same shared delete command.
			PaymentCards = new ObservableCollection<PaymentCardItem>(
				from pc in paymentCards
				orderby pc.Id
				select new PaymentCardItem(pc, DeleteCardCommand));

			// Without secure storage enabled, stored cards are cleared from the repository and the
			// list emptied, so HasCards ends up false.
			if (!_securityService.HasSecureEnabled && PaymentCards.Any())
			{
				await _paymentCardRepository.ClearAsync();
				PaymentCards.Clear();
			}

			HasCards = PaymentCards.Any();
		}

		public bool HasCards
		{
			get { return _hasCards; }
			set
			{
				_hasCards = value;
				RaisePropertyChanged(() => HasCards);
			}
		}

		public ObservableCollection<PaymentCardItem> PaymentCards
		{
			get { return _paymentCards; }
			set
			{
				_paymentCards = value;
				RaisePropertyChanged(() => PaymentCards);
			}
		}

		#region Delete card

		public ICommand DeleteCardCommand
		{
			get
			{
				_deleteCardCommand = _deleteCardCommand ?? new MvxCommand<PaymentCardItem>(DoDeleteCardCommand);
				return _deleteCardCommand;
			}
		}

		private async void DoDeleteCardCommand(PaymentCardItem cardItem)
		{
			Tracker.LogEvent("Cards.Delete");

			var id = cardItem.PaymentCard.Id;
			await _paymentCardRepository.DeletePaymentCardAsync(id);

			// The token name is "card_" followed by the card id, e.g. card 7 gives "card_7".
			_securityService.DeleteSecurityToken("card_" + id);

			PaymentCards.Remove(cardItem);

			_messenger.Publish(new PaymentCardsUpdatedMessage(this));
			
			HasCards = PaymentCards.Any();
		}

		#endregion

		~CardsListViewModel()
		{
			_cardsUpdateSubToken.Dispose();
		}
	}
}
