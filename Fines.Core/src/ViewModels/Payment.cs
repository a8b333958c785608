/*
 * Runs a payment screen: Init parses the navigation parameters into state, then two setup calls
 * run at once: setting the payer name and, when required, creating an invoice. Only if both
 * succeed does the OnInitCompleted hook run, where a subclass starts the payment and calls
 * WaitForCompletion. That loop polls the transaction once a second until it is paid, fails, or is
 * cancelled. On payment every fine is marked paid and the user moves to a card-link or success
 * screen; on failure an alert is shown and the view closes. The token subclass pays with a stored
 * card and, on a persistent card error, deletes the card and reopens the card form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fines.Api;
using Fines.Api.Models;
using Fines.Core.Analytics;
using Fines.Core.Hints;
using Fines.Core.Security;
using Fines.Core.Services;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Platform;

namespace Fines.Core.ViewModels
{
    public class PaymentNavigation
    {
        public string MonetaId { get; set; }
        public string MonetaCurrencyCode { get; set; }
        public string MonetaPaymentIds { get; set; }
        public long TransactionId { get; set; }
        public string Amount { get; set; }
        public string Signature { get; set; }
        public string PayerName { get; set; }
        /// <summary>
        /// Comma-separated fine ids, e.g. "12,34", which Init turns into the array [12, 34].
        /// </summary>
        public string FineIds { get; set; }
        public int FinesCount { get; set; }
        public string PaymentToken { get; set; }
        public int PaymentCardId { get; set; }
        public decimal FeeAmount { get; set; }
    }

    public abstract class PaymentViewModel : LoadingViewModel, ISkipForNavigation
    {
        /// <summary>
        /// Becomes true only after both setup calls succeed and stays false if either fails.
        /// </summary>
        protected bool InitCompleted;

        protected abstract void DoFailOnPersistentCardError();

        private long _transactionId;
        private int _fineCount;
        private long[] _fineIds;
        private readonly IUserInteraction _userInteraction;
        private readonly IFinesApi _finesApi;
        private readonly ISecurityService _securityService;
        private readonly IFineMarkService _fineMarkService;
        private bool _tokenizationEnabled;
        private string _invoiceId;
        /// <summary>
        /// Shared stop flag, set by Cancel or by the first API error; it ends the polling loop and
        /// suppresses any further error alert.
        /// </summary>
        private bool _isCancelled;
        private string _amount;
        private decimal _fee;

        public abstract bool CanStoreCard { get; }

        public abstract bool ShouldCreateInvoice { get; }

        protected PaymentViewModel(IUserInteraction userInteraction, IFinesApi finesApi, 
            ISecurityService securityService, IFineMarkService fineMarkService)
        {
            _userInteraction = userInteraction;
            _finesApi = finesApi;
            _securityService = securityService;
            _fineMarkService = fineMarkService;
        }

        public virtual void Init(PaymentNavigation navigation)
        {
            // Expects a non-empty list of integers, since an empty or non-numeric entry makes
            // long.Parse throw.
            _fineIds = navigation.FineIds.Split(',').Select(long.Parse).ToArray();
            _transactionId = navigation.TransactionId;
            _fineCount = navigation.FinesCount;
            // Tokenization availability later decides whether CreateInvoice asks the API for an
            // invoice.
            _tokenizationEnabled = _securityService.IsSecureStorageAvailable();
            _amount = navigation.Amount;
            _fee = navigation.FeeAmount;
            // Initialize is async void, so Init returns before the setup calls finish, and success
            // is reported only through OnInitCompleted.
            Initialize(navigation);
        }

        private async void Initialize(PaymentNavigation navigation)
        {
            // WhenAll waits for both calls even if one fails, so results such as [true, false]
            // return early without calling OnInitCompleted; because of the cancel flag, two
            // failures still give only one alert.
            bool[] results = await Task.WhenAll(
                SetPayerName(navigation.TransactionId, navigation.PayerName),
                CreateInvoice(navigation.TransactionId));
            if (results.Any(r => !r))
            {
                return;
            }
            InitCompleted = true;
            OnInitCompleted();
        }

        private async Task<bool> SetPayerName(long transactionId, string payerName)
        {
            return await ExecuteApiMethod(api => api.SetTransactionPayerNameAsync(transactionId, payerName));
        }

        private async Task<bool> CreateInvoice(long transactionId)
        {
            // When no invoice is needed, OnInvoiceInitialized is not called at all.
            if (!ShouldCreateInvoice)
            {
                return true;
            }
            // Without secure storage the hook still fires but _invoiceId stays null, which later
            // keeps the card-link screen from showing.
            if (!_tokenizationEnabled)
            {
                OnInvoiceInitialized();
                return true;
            }
            // The invoice id is stored as a side effect of the lambda and stays null if the call
            // throws.
            var result = await ExecuteApiMethod(async api => _invoiceId = await api.CreateInvoiceAsync(transactionId));
            if (!result)
            {
                return false;
            }
            OnInvoiceInitialized();
            return true;
        }


        /// <summary>
        /// Returns true on success; only ApiException is caught, and other exceptions propagate. A
        /// network error chooses a connectivity message, and any other API error chooses a
        /// service-unavailable message.
        /// </summary>
        protected async Task<bool> ExecuteApiMethod(Func<IFinesApi, Task> apiAction)
        {
            Tuple<string, string> errorMessage = null;
            try
            {
                await apiAction(_finesApi);
                return true;
            }
            catch (ApiException apiException)
            {
                Tracker.LogEvent(TrackerEvents.Pay.Error, new Dictionary<string, object>
                {
                    {TrackerEvents.Parameters.Error, apiException.ApiError}
                });

                if (apiException.ApiError == ApiError.NetworkError)
                {
                    errorMessage = Tuple.Create("Нет доступа к сети", "Нет подключения к интернет. Пожалуйста, повторите попытку когда сеть будет доступна");
                }
                else
                {
                    errorMessage = Tuple.Create("Сервис недоступен", "Сервис оплаты временно недоступен. Пожалуйста, повторите позже");
                }
            }

            // The flag is set before awaiting the alert, so a concurrent failing call returns
            // false quietly instead of showing a second alert.
            if (!_isCancelled && errorMessage != null)
            {
                _isCancelled = true;
                await _userInteraction.AlertAsync(errorMessage.Item2, errorMessage.Item1, "OK");
                Close(this);
            }
            return false;
        }

        protected virtual void OnInitCompleted()
        {
            
        }

        protected void Cancel()
        {
            _isCancelled = true;
        }

        protected bool IsCancelled
        {
            get { return _isCancelled; }
        }

        /// <summary>
        /// Each pass first checks the cancel flag, then asks for the state; states other than Paid
        /// or Error keep the loop going.
        /// </summary>
        protected async Task WaitForCompletion()
        {
            Tracker.LogEvent(TrackerEvents.Pay.InProgress);
            LoadingText = "Ожидание оплаты";
            IsLoading = true;
            while (!_isCancelled)
            {
                try
                {
                    var state = await _finesApi.GetTransactionPayStateAsync(_transactionId);
                    if (state.State == TransactionPayState.Paid)
                    {
                        await CompleteTransaction();
                        // Card linking is offered only when the subclass allows storing cards and
                        // an invoice was created, which needs tokenization.
                        if (CanStoreCard && !string.IsNullOrEmpty(_invoiceId))
                        {
                            ShowViewModel<LinkCardConfirmViewModel>(new {transactionId = _transactionId});
                            break;
                        }
                        else
                        {
                            ShowViewModel<SuccessPaymentViewModel>(new {transactionId = _transactionId});
                            break;
                        }
                        
                    }
                    else if (state.State == TransactionPayState.Error)
                    {
                        if (state.PersistentCardError)
                        {
                            // A persistent card error is left to the subclass, e.g. to discard a
                            // stored card.
                            DoFailOnPersistentCardError();
                        }
                        else
                        {
                            DoFail(state.ErrorDescription);
                        }
                        break;
                    }
                }
                catch (ApiException apiException)
                {
                    // An API error while polling is only logged and the loop retries after the
                    // delay, so a brief outage does not end the wait.
                    Mvx.Error("Error getting payment state of transaction: {0}", apiException.ApiError);
                }
                await Task.Delay(TimeSpan.FromSeconds(1));
            }
        }

        protected virtual void OnInvoiceInitialized()
        {
        }

        protected string InvoiceId
        {
            get { return _invoiceId; }
        }

        /// <summary>
        /// Awaited before navigation, so all fines are marked before the next screen opens. The
        /// amount is logged as an empty string when null, and the fee is reported as revenue.
        /// </summary>
        private async Task CompleteTransaction()
        {
            Tracker.LogEvent(TrackerEvents.Pay.Paid, new Dictionary<string, object>
            {
                {TrackerEvents.Parameters.Amount, _amount ?? ""}
            });
            Tracker.LogRevenue(_fee);

            // Fines are marked one at a time, in the order they appeared in the navigation list.
            foreach (var fineId in _fineIds)
            {
                await _fineMarkService.Mark(fineId, FineStatus.Paid);
            }
        }

        /// <summary>
        /// Async void, so the polling loop breaks without waiting for the alert. A blank provider
        /// message is replaced by a default whose wording depends on whether exactly one fine is
        /// being paid.
        /// </summary>
        private async void DoFail(string errorDescription)
        {
            Tracker.LogEvent(TrackerEvents.Pay.Error, new Dictionary<string, object>
            {
                {TrackerEvents.Parameters.Error, "PaymentProvider"},
                {TrackerEvents.Parameters.Details, errorDescription}
            });
            if (string.IsNullOrWhiteSpace(errorDescription))
            {
                errorDescription = _fineCount == 1 ? "Оплата не была произведена. Штраф не будет погашен." : "Оплата не была произведена. Штрафы не будут погашены.";
            }
            await _userInteraction.AlertAsync(errorDescription, "Оплата не прошла", "OK");
            Close(this);
        }
    }

    /// <summary>
    /// Pays with a saved card token instead of a card form; it never creates an invoice, so no
    /// card-link screen follows.
    /// </summary>
    public class PaymentWithTokenViewModel : PaymentViewModel
    {
        /// <summary>
        /// Kept as separate fields because the matching base fields are private.
        /// </summary>
        private readonly IUserInteraction _userInteraction;
        private readonly IPaymentCardRepository _paymentCardRepository;
        private PaymentNavigation _navigation;
        private long _transactionId;
        private int _cardId;
        private string _token;

        public PaymentWithTokenViewModel(IUserInteraction userInteraction, IFinesApi finesApi,
            ISecurityService securityService, IFineMarkService fineMarkService,
            IPaymentCardRepository paymentCardRepository)
            : base(userInteraction, finesApi, securityService, fineMarkService)
        {
            _userInteraction = userInteraction;
            _paymentCardRepository = paymentCardRepository;
        }

        public void Close()
        {
            Close(this);
        }

        /// <summary>
        /// These fields are set before base.Init because the setup it starts can reach
        /// OnInitCompleted, which reads _transactionId and _token.
        /// </summary>
        public override void Init(PaymentNavigation navigation)
        {
            _navigation = navigation;
            _transactionId = navigation.TransactionId;
            _cardId = navigation.PaymentCardId;
            _token = navigation.PaymentToken;
            LoadingTitle = "Оплата";
            LoadingText = "Производится оплата";
            IsLoading = true;
            base.Init(navigation);
            Tracker.LogEvent(TrackerEvents.Pay.InitTokenPayment);
        }

        /// <summary>
        /// If the token payment call fails, ExecuteApiMethod has already shown an alert and closed
        /// the view, so polling is skipped.
        /// </summary>
        protected override async void OnInitCompleted()
        {
            bool result = await ExecuteApiMethod(api => api.PayWithTokenAsync(_transactionId, _token));
            if (!result)
            {
                return;
            }
            await WaitForCompletion();
        }

        public override bool CanStoreCard { get { return false; } }
        public override bool ShouldCreateInvoice { get { return false; } }

        /// <summary>
        /// Removes the saved card locally, restores the transaction through the API so it can be
        /// paid again, then asks the user to re-enter card details and opens the card form with the
        /// same navigation data.
        /// </summary>
        protected override async void DoFailOnPersistentCardError()
        {
            Tracker.LogEvent(TrackerEvents.Pay.Error, new Dictionary<string, object>
            {
                {TrackerEvents.Parameters.Error, TrackerEvents.ErrorValues.PersistentCardError}
            });

            await _paymentCardRepository.DeletePaymentCardAsync(_cardId);
            await ExecuteApiMethod(api => api.RestoreTransactionAsync(_transactionId));
            await _userInteraction.AlertAsync("Пожалуйста, введите реквизиты карты повторно в целях безопасности.", "", "OK");
            ShowViewModel<PaymentFormViewModel>(_navigation);
        }
    }
}
