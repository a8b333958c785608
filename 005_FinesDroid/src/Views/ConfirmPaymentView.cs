using Android.App;
using Android.Content.PM;

namespace Fines.Droid.Views
{
    /// <summary>
    /// Confirmation of a payment: the chosen fines, the discount, fee and total, and the payer's
    /// name.
    /// </summary>
    [Activity(Label = "Подтверждение данных", Theme = "@style/FinesTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ConfirmPaymentView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.ConfirmPaymentView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetupToolbar();
        }
    }
}
