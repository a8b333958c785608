using Android.App;
using Android.Content.PM;

namespace Fines.Droid.Views
{
    /// <summary>
    /// Payment with a saved card: shows the progress until the service reports the payment.
    /// </summary>
    [Activity(Label = "Оплата", Theme = "@style/FinesTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PaymentWithTokenView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.PaymentWithTokenView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetupToolbar();
        }
    }
}
