using Android.App;
using Android.Content.PM;

namespace Fines.Droid.Views
{
    /// <summary>
    /// Confirmation of a payment: the chosen fines (those it can't pay or discount marked), the
    /// discount, fee and total, the payer's name, the user agreement and cancel.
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
