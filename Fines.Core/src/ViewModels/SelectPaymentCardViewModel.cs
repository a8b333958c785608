/*
 * Lists saved payment cards and turns the user's choice into a token payment. Init stores the
 * shared PaymentNavigation and loads the cards, and a messenger subscription reloads them whenever
 * a PaymentCardsUpdatedMessage arrives. Selecting a card reads its stored secret through the
 * security service, prompting with the amount and card name; on success the card id and secret go
 * into the navigation object and the token payment screen opens. If secure storage is unavailable
 * or the record cannot be read, the card is deleted and the new-card form opens instead.
 */
using System.Collections.Generic;
using System.Linq;
using Fines.Core.Analytics;
using Fines.Core.Hints;
using Fines.Core.Messages;
using Fines.Core.Models;
using Fines.Core.Security;
using Fines.Core.Services;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.ViewModels
{
    public class SelectPaymentCardViewModel : MvxViewModel, ISkipForNavigation
    {
        private readonly IPaymentCardRepository _paymentCardRepository;
        private readonly ISecurityService _securityService;
        private readonly IUserInteraction _userInteraction;
        private readonly MvxSubscriptionToken _cardsUpdateSubToken;

        public SelectPaymentCardViewModel(IPaymentCardRepository paymentCardRepository,
            ISecurityService securityService, IMvxMessenger messenger, IUserInteraction userInteraction)
        {
            _paymentCardRepository = paymentCardRepository;
            _securityService = securityService;
            _userInteraction = userInteraction;

            // The token is kept in a field so the subscription stays tied to this view model until
            // the finalizer disposes it.
            _cardsUpdateSubToken = messenger.SubscribeOnMainThread<PaymentCardsUpdatedMessage>(async _ => await UpdateCards());
        }

        private PaymentNavigation _navigation;

        public async void Init(PaymentNavigation navigation)
        {
            _navigation = navigation;
            await UpdateCards();

            Tracker.LogEvent("Pay.ViewCardSelect");
        }

        private async System.Threading.Tasks.Task UpdateCards()
        {
            List<PaymentCard> paymentCards = await _paymentCardRepository.GetPaymentCardsAsync();
            // Sorted by Id so the order stays stable across reloads; every item gets the same
            // SelectCardCommand, which receives the tapped item as its parameter.
            PaymentCards = paymentCards.OrderBy(pc => pc.Id).Select(pc => new PaymentCardItem(pc, SelectCardCommand)).ToList();
        }

        private List<PaymentCardItem> _paymentCards;

        public List<PaymentCardItem> PaymentCards
        {
            get { return _paymentCards; }
            set
            {
                _paymentCards = value;
                RaisePropertyChanged(() => PaymentCards);
            }
        }

        private MvxCommand<PaymentCardItem> _selectCardCommand;

        public System.Windows.Input.ICommand SelectCardCommand
        {
            get
            {
                _selectCardCommand = _selectCardCommand ?? new MvxCommand<PaymentCardItem>(DoSelectCardCommand);
                return _selectCardCommand;
            }
        }

        private async void DoSelectCardCommand(PaymentCardItem cardItem)
        {
            // Without secure storage the saved secret cannot be used, so the card is removed, the
            // user is told to re-enter the card details, and the new-card form opens.
            if (!_securityService.IsSecureStorageAvailable())
            {
                Tracker.LogEvent("Pay.CardSelectError", new Dictionary<string, object> {{"Error", "StorageNotAvailable"}});
                await _paymentCardRepository.DeletePaymentCardAsync(cardItem.PaymentCard.Id);
                await _userInteraction.AlertAsync("Данные карты были удалены из-за изменения настроек безопасности устройства. Вам необходимо заново ввести реквизиты карты.", "", "OK");
                ShowPaymentFormForNewCard();
                return;
            }

            string secret = null;
            bool readException = false;
            try
            {
                // The record key is card_ followed by the card id, so card id 7 gives card_7; the
                // prompt shows the payment amount from navigation and the card name.
                secret =
                    await
                        _securityService.GetSecurityTokenAsync(
                            string.Format("card_{0}", cardItem.PaymentCard.Id),
                            string.Format(
                                "Введите пин-код, который Вы указывали при сохранении карты, для подтверждения оплаты {0} р. по карте {1}",
                                _navigation.Amount, cardItem.PaymentCard.Name));
            }
            catch (SecureRecordCannotBeReadException)
            {
                readException = true;
            }
            catch (System.Threading.Tasks.TaskCanceledException)
            {
                // A cancelled prompt leaves the secret null, and the empty-secret check below logs
                // it as a user cancel and stays on this screen.
                secret = null;
            }

            // An unreadable record is handled like missing secure storage: the card is deleted,
            // the user is alerted, and the new-card form opens.
            if (readException)
            {
                Tracker.LogEvent("Pay.CardSelectError", new Dictionary<string, object> {{"Error", "AuthSecretException"}});
                await _paymentCardRepository.DeletePaymentCardAsync(cardItem.PaymentCard.Id);
                await _userInteraction.AlertAsync("Данные карты были удалены из-за изменения настроек безопасности устройства. Вам необходимо заново ввести реквизиты карты.", "", "OK");
                ShowPaymentFormForNewCard();
                return;
            }

            if (string.IsNullOrEmpty(secret))
            {
                Tracker.LogEvent("Pay.CardSelectError", new Dictionary<string, object> {{"Error", "AuthUserCancelled"}});
                return;
            }

            // Writes into the shared navigation object, so the next screen receives the chosen
            // card id and token together with the existing payment data.
            _navigation.PaymentCardId = cardItem.PaymentCard.Id;
            _navigation.PaymentToken = secret;

            Tracker.LogEvent("Pay.CardSelected");

            this.ShowViewModel<PaymentWithTokenViewModel>(_navigation);
        }

        private MvxCommand _newCardCommand;

        public System.Windows.Input.ICommand NewCardCommand
        {
            get
            {
                _newCardCommand = _newCardCommand ?? new MvxCommand(DoNewCardCommand);
                return _newCardCommand;
            }
        }

        private void DoNewCardCommand()
        {
            Tracker.LogEvent("Pay.CardNewSelected");
            ShowPaymentFormForNewCard();
        }

        private void ShowPaymentFormForNewCard()
        {
            ShowViewModel<PaymentFormViewModel>(_navigation);
        }

        /// <summary>
        /// Disposing the token in the finalizer ends the messenger subscription, so cards-updated
        /// messages stop reaching this instance.
        /// </summary>
        ~SelectPaymentCardViewModel()
        {
            _cardsUpdateSubToken.Dispose();
        }
    }
}
