/*
 * Drives an embedded web payment form. It builds the form URL from the navigation data once the
 * base class reports that the invoice is initialized. The loading screen is hidden only after both
 * the base initialization and the form's own ready signal have arrived, in either order. The view
 * raises FormReadyCommand when the page is ready, InProgressCommand to wait for completion, and
 * CancelCommand to cancel and close. Card storage and invoice creation are switched on, while
 * failing on a persistent card error always throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Fines.Api;
using Fines.Common.Extensions;
using Fines.Core.Analytics;
using Fines.Core.Security;
using Fines.Core.Services;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels
{
    public class PaymentFormViewModel : PaymentViewModel
    {
        /// <summary>
        /// Set once by the form-ready command; together with InitCompleted it gates ShowIfReady.
        /// </summary>
        private bool _isFormReady;
        private PaymentNavigation _navigation;

        public PaymentFormViewModel(IUserInteraction userInteraction, IFinesApi finesApi, ISecurityService securityService, IFineMarkService fineMarkService)
                        : base(userInteraction, finesApi, securityService, fineMarkService)
        { }


        /// <summary>
        /// _navigation is stored before base.Init runs; OnInvoiceInitialized reads its fields and
        /// would throw NullReferenceException while it is still null.
        /// </summary>
        public override void Init(PaymentNavigation navigation)
        {
            MainTitle = "Оплата";
            LoadingTitle = "Оплата";
            LoadingText = "Загрузка платежной формы";
            IsLoading = true;
            _navigation = navigation;
            base.Init(navigation);
            Tracker.LogEvent("Pay.InitPaymentForm");
        }


        private string _formUrl;
        public string FormUrl
        {
            get { return _formUrl; }
            set
            {
                _formUrl = value;
                RaisePropertyChanged(() => FormUrl);
            }
        }

        private MvxCommand _formReadyCommand;
        public ICommand FormReadyCommand
        {
            get
            {
                _formReadyCommand = _formReadyCommand ?? new MvxCommand(DoFormReadyCommand);
                return _formReadyCommand;
            }
        }

        private void DoFormReadyCommand()
        {
            // Later ready signals are ignored, so only the first one can trigger ShowIfReady from
            // this side.
            if (_isFormReady) return;
            _isFormReady = true;
            ShowIfReady();
        }


        private MvxCommand _cancelCommand;
        public ICommand CancelCommand
        {
            get
            {
                _cancelCommand = _cancelCommand ?? new MvxCommand(DoCancelCommand);
                return _cancelCommand;
            }
        }

        private void DoCancelCommand()
        {
            // The base Cancel runs first, then the event is logged and the view model closes
            // itself.
            Cancel();
            Tracker.LogEvent("Pay.Cancel");
            Close(this);
        }


        private MvxCommand _inProgressCommand;
        public ICommand InProgressCommand
        {
            get
            {
                _inProgressCommand = _inProgressCommand ?? new MvxCommand(DoInProgressCommand);
                return _inProgressCommand;
            }
        }


        public void Close()
        {
            Close(this);
        }




        /// <summary>
        /// This only waits; what happens on completion is left to the base WaitForCompletion.
        /// </summary>
        private async void DoInProgressCommand()
        {
            await WaitForCompletion();
        }


        /// <summary>
        /// The base calls this when its initialization finishes, which covers the case where the
        /// form became ready first.
        /// </summary>
        protected override void OnInitCompleted()
        {
            ShowIfReady();
        }

        protected override void OnInvoiceInitialized()
        {
            // Each pair becomes one query parameter, in the order listed; unitId and limitIds both
            // take the same MonetaPaymentIds value.
            var parameters = new List<Tuple<string, string>>
            {
                Tuple.Create("MNT_ID", _navigation.MonetaId),
                Tuple.Create("MNT_TRANSACTION_ID", _navigation.TransactionId.ToString()),
                Tuple.Create("MNT_CURRENCY_CODE", _navigation.MonetaCurrencyCode),
                Tuple.Create("MNT_AMOUNT", _navigation.Amount),
                Tuple.Create("MNT_TEST_MODE", "0"),
                Tuple.Create("MNT_DESCRIPTION", string.Format("Оплата {0} {1}", _navigation.FinesCount, _navigation.FinesCount.Plural("штрафа", "штрафов"))),
                Tuple.Create("MNT_SIGNATURE", _navigation.Signature),
                Tuple.Create("MNT_INPROGRESS_URL", "https://service-host.example/moneta/inprogress"),
                Tuple.Create("moneta.locale", "ru"),
                Tuple.Create("paymentSystem.unitId", _navigation.MonetaPaymentIds),
                Tuple.Create("paymentSystem.limitIds", _navigation.MonetaPaymentIds),
            };
            // operationId is added only when the base has produced an invoice id; a null or empty
            // id leaves it out of the URL.
            if (!string.IsNullOrEmpty(InvoiceId))
            {
                parameters.Add(Tuple.Create("operationId", InvoiceId));
            }
            FormUrl = MakeUrl("https://www.moneta.ru/assistant.widget", parameters);
        }


        protected override void DoFailOnPersistentCardError()
        {
            // This view model does not support this path, so any call throws.
            throw new InvalidOperationException("Cannot fail on persistent card error when using payment form.");
        }



        public override bool CanStoreCard { get { return true; } }


        public override bool ShouldCreateInvoice { get { return true; } }



        private void ShowIfReady()
        {
            // Both flags are needed. For example, if the form is ready first while init is
            // pending, the call returns here, and the later call from OnInitCompleted hides the
            // loader.
            if (!InitCompleted || !_isFormReady) return;
            Tracker.LogEvent("Pay.ViewPaymentForm");
            IsLoading = false;   
        }
        

        private static string MakeUrl(string rootUrl, IEnumerable<Tuple<string, string>> parameters)
        {
            // Keys and values pass through Uri.EscapeUriString, which percent-encodes spaces and
            // non-ASCII text such as the Cyrillic description as UTF-8.
            var parametersStr = parameters.Select(keyValue => string.Format("{0}={1}", Uri.EscapeUriString(keyValue.Item1), Uri.EscapeUriString(keyValue.Item2)));

            // For example, pairs (a,1) and (b,2) with root R give R?a=1&b=2; an empty sequence
            // gives R? with nothing after it.
            return rootUrl + "?" + string.Join("&", parametersStr);
        }
    }
}
