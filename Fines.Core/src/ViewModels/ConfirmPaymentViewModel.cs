/*
 * Drives the screen that confirms payment of a set of fines. Init creates a server transaction for
 * the fine ids, then polls its state until it is ready to pay, not payable, five minutes have
 * passed, or the user cancels. When the transaction is ready, Init copies the fee, discount and
 * total, narrows the ids to the payable fines and builds the sorted list of fine items with
 * per-fine discount flags. ConfirmCommand checks the payer name and passes the Moneta fields,
 * signature and ids stored by Init, inside a PaymentNavigation object, to either saved-card
 * selection or the card form. The cancel flag is shared by the cancel command and the polling
 * loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Fines.Api;
using Fines.Api.Models;
using Fines.Common;
using Fines.Common.Extensions;
using Fines.Common.Threading;
using Fines.Core.Analytics;
using Fines.Core.Hints;
using Fines.Core.Models;
using Fines.Core.Security;
using Fines.Core.Services;
using Fines.Data.Repositories;
using Fines.Data.Models;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels
{
    public partial class ConfirmPaymentViewModel : LoadingViewModel, ISkipForNavigation
    {
        private readonly IFinesApi _finesApi;
        private readonly IUserInteraction _userInteraction;
        private readonly IFineRepository _fineRepository;
        private readonly IPaymentCardRepository _paymentCardRepository;
        private readonly ISecurityService _securityService;

        /// <summary>
        /// Starts as the signature from transaction creation and is replaced by the one in the
        /// ReadyToPay state, which is the value handed on to payment.
        /// </summary>
        private string _signature;
        private string _monetaId;
        private string _monetaCurrencyCode;
        private string _monetaPaymentIds;
        private long _transactionId;
        /// <summary>
        /// Parsed from Init's comma-separated argument. After ReadyToPay it holds only the fines
        /// the server did not list as unabled, and this narrowed set is what gets counted, logged
        /// and sent to payment.
        /// </summary>
        private long[] _fineIds;
        /// <summary>
        /// Set only by the cancel command. It is checked at the top of each polling pass and before
        /// the final error alert.
        /// </summary>
        private bool _isCancelled;
        private bool _hasDisabled;
        private bool _hasWarnings;
        private bool _hasDiscount;

        public ConfirmPaymentViewModel(IFinesApi finesApi, IUserInteraction userInteraction,
            IFineRepository fineRepository, IPaymentCardRepository paymentCardRepository, ISecurityService securityService)
        {
            _finesApi = finesApi;
            _userInteraction = userInteraction;
            _fineRepository = fineRepository;
            _paymentCardRepository = paymentCardRepository;
            _securityService = securityService;
        }

        /// <summary>
        /// Example: the argument "12,34" gives ids [12, 34]. Only ApiException from the awaited API
        /// calls is caught; it becomes a title and message pair that is shown after the try block.
        /// </summary>
        public async void Init(string fineIds)
        {
            _fineIds = fineIds.Split(',').Select(long.Parse).ToArray();

            MainTitle = "Подтверждение данных";
            LoadingTitle = "";
            LoadingText = "Проверка возможности оплаты";
            // The loading state is cleared only on ReadyToPay. The failure paths close the screen
            // instead.
            IsLoading = true;

            // Stays null unless an ApiException was caught. Item1 is the alert title and Item2 the
            // message.
            Tuple<string, string> errorMessage = null;

            try
            {
                var transactionCreateResult = await _finesApi.CreateTransactionAsync(_fineIds);

                _monetaId = transactionCreateResult.MonetaAccountId;
                _monetaCurrencyCode = transactionCreateResult.MonetaAccountCurrencyCode;
                _monetaPaymentIds = transactionCreateResult.MonetaPaymentIds;
                _signature = transactionCreateResult.MonetaSignature;
                _transactionId = transactionCreateResult.TransactionId;
                PayerName = transactionCreateResult.SuggestionPayerName;

                // Starts after the transaction is created, so the five-minute limit covers polling
                // only.
                var sw = new Stopwatch();
                sw.Start();

                // Waits one second before the first state query. Later queries are three seconds
                // apart.
                await TaskEx.Delay(TimeSpan.FromSeconds(1));

                // Each pass ends in one of five ways: cancelled, ready, not payable, timed out, or
                // a three-second wait. A state that stays pending is polled about every three
                // seconds plus request time until the stopwatch passes five minutes, and is then
                // handled like NotAvailableToPay.
                while (true)
                {
                    if (_isCancelled)
                    {
                        break;
                    }

                    var state = await _finesApi.GetTransactionStateAsync(_transactionId);

                    if (state.State == TransactionState.ReadyToPay)
                    {
                        FeeAmount = state.FeeAmount;
                        DiscountAmount = state.DiscountAmount;
                        TotalAmount = state.TotalAmount;

                        _signature = state.MonetaSignature;

                        // Loads local records for all requested ids before narrowing, so fines the
                        // server excluded still appear in the list as disabled.
                        var finesModel = await _fineRepository.GetFines(_fineIds);

                        // Example: requested [1, 2, 3] with UnabledFines [2] leaves [1, 3].
                        _fineIds = _fineIds.Except(state.UnabledFines).ToArray();

                        // Maps a fine id to the discounted amount the server accepted. Fines
                        // missing from it get null through GetValueOrDefault.
                        var discountDict = state.DiscountedFines.ToDictionary(df => df.FineId, df => (decimal?)df.DiscountedAmount);
                        // Fines that are marked HasDiscount locally but have no discounted amount
                        // from the server. These are the items flagged with a discount warning.
                        var discountWarningIds = finesModel.Where(f => f.HasDiscount).Select(f => f.Id).Except(discountDict.Keys).ToArray();

                        // An item is enabled if its id survived the narrowing. Enabled items come
                        // first, and within each group the newest date comes first.
                        Fines = finesModel.Select(f => new ConfirmFineItem(
                            f.Id, f.Date, f.StatementNumber, f.Amount, discountDict.GetValueOrDefault(f.Id),
                            _fineIds.Contains(f.Id), discountWarningIds.Contains(f.Id)))
                            .OrderBy(f => f.Enabled ? 0 : 1)
                            .ThenByDescending(f => f.Date)
                            .ToList();

                        HasDisabled = Fines.Any(i => !i.Enabled);
                        HasWarnings = Fines.Any(i => i.HasDiscountWarning);
                        // Derived from the total discount amount, not from the per-fine entries.
                        HasDiscount = DiscountAmount > 0;

                        IsLoading = false;

                        // Count is the narrowed payable count, and UnabledCount is how many fines
                        // the server excluded.
                        Tracker.LogEvent("Pay.ViewConfirm", new Dictionary<string, object>
                        {
                            { "Count", _fineIds.Length },
                            { "UnabledCount", state.UnabledFines.Length }
                        });

                        break;
                    }

                    // A timeout is treated the same as a not-payable state.
                    if (state.State == TransactionState.NotAvailableToPay || sw.Elapsed > TimeSpan.FromMinutes(5))
                    {
                        Tracker.LogEvent("Pay.NotReadyToPayError");

                        // _fineIds still holds every requested id here, because narrowing happens
                        // only on ReadyToPay. The singular text is used only when one fine was
                        // requested.
                        await _userInteraction.AlertAsync(_fineIds.Length == 1
                            ? "Штраф невозможно оплатить в настоящее время, так как он недоступен в государственной системе платежей. Повторите попытку позже"
                            : "Штрафы невозможно оплатить в настоящее время, так как они недоступны в государственной системе платежей. Повторите попытку позже",
                            _fineIds.Length == 1 ? "Невозможно оплатить штраф" : "Невозможно оплатить штрафы", "OK");

                        // Closes only after the alert has been awaited.
                        Close(this);

                        break;
                    }

                    await TaskEx.Delay(TimeSpan.FromSeconds(3));
                }
            }
            catch (ApiException ex)
            {
                Tracker.LogEvent("Pay.Error", new Dictionary<string, object>()
                {
                    { "Error", ex.ApiError }
                });

                // NetworkError gets a connectivity message. Every other ApiError gets a generic
                // service-unavailable message.
                switch (ex.ApiError)
                {
                    case ApiError.NetworkError:
                        errorMessage = Tuple.Create("Нет доступа к сети", "Нет подключения к интернет. Пожалуйста, повторите попытку когда сеть будет доступна");
                        break;
                    default:
                        errorMessage = Tuple.Create("Сервис недоступен", "Сервис оплаты временно недоступен. Пожалуйста, повторите позже");
                        break;
                }
            }

            // Skipped after a cancel, because the cancel command has already closed the screen.
            if (!_isCancelled && errorMessage != null)
            {
                await _userInteraction.AlertAsync(errorMessage.Item2, errorMessage.Item1, "OK");
                Close(this);
            }
        }

        /// <summary>
        /// This setter and the two that follow raise PropertyChanged only when the value differs.
        /// The amount, name and list properties further down raise it on every assignment.
        /// </summary>
        public bool HasDisabled
        {
            get
            {

                return _hasDisabled;
            }
            set
            {

                if (_hasDisabled == value) return;

                _hasDisabled = value;
                RaisePropertyChanged(() => HasDisabled);
            }
        }

        public bool HasWarnings
        {
            get
            {

                return _hasWarnings;
            }
            set
            {

                if (_hasWarnings == value) return;

                _hasWarnings = value;
                RaisePropertyChanged(() => HasWarnings);
            }
        }

        public bool HasDiscount
        {
            get
            {

                return _hasDiscount;
            }
            set
            {

                if (_hasDiscount == value) return;

                _hasDiscount = value;
                RaisePropertyChanged(() => HasDiscount);
            }
        }

        private MvxCommand _cancelCommand;
        public System.Windows.Input.ICommand CancelCommand
        {
            get
            {
                // Creates the command on first access and returns the same instance afterwards.
                _cancelCommand = _cancelCommand ?? new MvxCommand(DoCancelCommand);
                return _cancelCommand;
            }
        }

        private void DoCancelCommand()
        {
            // Set before Close. The polling loop stops at its next check, but a state request that
            // is already being awaited still finishes and its result is handled first.
            _isCancelled = true;

            Tracker.LogEvent("Pay.Cancel");

            Close(this);
        }

        private MvxCommand _showUserAgreementCommand;
        public System.Windows.Input.ICommand ShowUserAgreementCommand
        {
            get
            {
                _showUserAgreementCommand = _showUserAgreementCommand ?? new MvxCommand(DoShowUserAgreementCommand);
                return _showUserAgreementCommand;
            }
        }

        private MvxCommand _confirmCommand;
        public System.Windows.Input.ICommand ConfirmCommand
        {
            get
            {
                _confirmCommand = _confirmCommand ?? new MvxCommand(DoConfirmCommand);
                return _confirmCommand;
            }
        }

        /// <summary>
        /// Validates the payer name, logs the confirmation, then chooses the next screen from
        /// secure-storage availability and whether saved cards exist.
        /// </summary>
        private async void DoConfirmCommand()
        {
            // Empty or whitespace-only names are rejected before anything is logged as confirmed
            // or navigated.
            if (string.IsNullOrWhiteSpace(PayerName))
            {
                await _userInteraction.AlertAsync("Для продолжения необходимо указать корректное ФИО плательщика", "Введите ФИО плательщика", "OK");

                Tracker.LogEvent("Pay.ErrorNoName");

                return;
            }

            // Read before any card clearing, and reused for both the log entry and the routing
            // decision.
            var isSecureStorageAvailable = _securityService.IsSecureStorageAvailable();

            Tracker.LogEvent("Pay.Confirmed", new Dictionary<string, object>
            {
                { "Count", _fineIds.Length },
                { "SecureStorage", isSecureStorageAvailable }
            });

            // Amount is formatted with two decimals and a dot separator whatever the device
            // culture: 1500.5 becomes "1500.50". FeeAmount stays a decimal. FineIds is rejoined
            // into the same comma form that Init parses.
            var paymentNavigation = new PaymentNavigation()
            {
                MonetaId = _monetaId,
                MonetaCurrencyCode = _monetaCurrencyCode,
                MonetaPaymentIds = _monetaPaymentIds,
                TransactionId = _transactionId,
                Amount = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TotalAmount),
                FeeAmount = FeeAmount,
                Signature = _signature,
                PayerName = PayerName,
                FineIds = string.Join(",", _fineIds),
                FinesCount = _fineIds.Length
            };

            var hasPaymentCards = await _paymentCardRepository.HasPaymentCardsAsync();

            //Clear payment card storage
            if (!_securityService.HasSecureEnabled && hasPaymentCards)
            {
                // Resetting the local flag sends the user to the card form instead of a selection
                // screen with no cards.
                await _paymentCardRepository.ClearAsync();
                hasPaymentCards = false;
            }

            // Saved-card selection is used only when secure storage is available and cards remain.
            // Both targets receive the same navigation data.
            if (isSecureStorageAvailable && hasPaymentCards)
            {
                ShowViewModel<SelectPaymentCardViewModel>(paymentNavigation);
            }
            else
            {
                ShowViewModel<PaymentFormViewModel>(paymentNavigation);
            }
        }

        private void DoShowUserAgreementCommand()
        {
            Tracker.LogEvent("Pay.ViewUserAgreement");

            // Opens the agreement page in the HTML content screen, passing a title and a content
            // URL as anonymous-object parameters.
            ShowViewModel<HtmlContentViewModel>(new
            {
                title = "Соглашение",
                contentUrl = "https://payments.example/content/agreement.html"
            });
        }

        private string _payerName;
        public string PayerName
        {
            get
            {

                return _payerName;
            }
            set
            {

                // Prefilled by Init from the server's suggestion and then editable. Every
                // assignment raises a change, with no equality check.
                _payerName = value;
                RaisePropertyChanged(() => PayerName);
            }
        }

        private decimal _feeAmount;
        public decimal FeeAmount
        {
            get
            {

                return _feeAmount;
            }
            set
            {

                _feeAmount = value;
                RaisePropertyChanged(() => FeeAmount);
            }
        }

        private decimal _discountAmount;
        public decimal DiscountAmount
        {
            get
            {

                return _discountAmount;
            }
            set
            {

                _discountAmount = value;
                RaisePropertyChanged(() => DiscountAmount);
            }
        }

        private decimal _totalAmount;
        public decimal TotalAmount
        {
            get
            {

                return _totalAmount;
            }
            set
            {

                _totalAmount = value;
                RaisePropertyChanged(() => TotalAmount);
            }
        }

        private List<ConfirmFineItem> _fines;
        /// <summary>
        /// Replaced as a whole on ReadyToPay. A List raises no change events of its own, so only
        /// reassignment notifies the view.
        /// </summary>
        public List<ConfirmFineItem> Fines
        {
            get
            {

                return _fines;
            }
            set
            {

                _fines = value;
                RaisePropertyChanged(() => Fines);
            }
        }
    }
}
