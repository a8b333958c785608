using Android.App;
using Android.Content.PM;
using Android.Webkit;
using Fines.Core.ViewModels;

namespace Fines.Droid.Views
{
    /// <summary>
    /// The payment provider's form in a web view. Once its page has loaded, the form is ready and
    /// the payment in progress: the view model waits for the service to report it paid or failed.
    /// </summary>
    [Activity(Label = "Оплата", Theme = "@style/FinesTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentFormView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.PaymentFormView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetupToolbar();

            var viewModel = (PaymentFormViewModel)ViewModel;
            var webView = FindViewById<WebView>(Resource.Id.wvPaymentForm);
            webView.SetWebViewClient(new FormClient(viewModel));
            // The form's address comes once the service has created the invoice.
            viewModel.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(PaymentFormViewModel.FormUrl))
                {
                    webView.LoadUrl(viewModel.FormUrl);
                }
            };
            if (viewModel.FormUrl != null)
            {
                webView.LoadUrl(viewModel.FormUrl);
            }
        }

        public override void OnBackPressed()
        {
            // Leaving the form cancels the payment, which stops the wait for the service.
            ((PaymentFormViewModel)ViewModel).CancelCommand.Execute(null);
        }

        private class FormClient : WebViewClient
        {
            private readonly PaymentFormViewModel _viewModel;

            public FormClient(PaymentFormViewModel viewModel)
            {
                _viewModel = viewModel;
            }

            public override void OnPageFinished(WebView view, string url)
            {
                _viewModel.FormReadyCommand.Execute(null);
                _viewModel.InProgressCommand.Execute(null);
            }
        }
    }
}
