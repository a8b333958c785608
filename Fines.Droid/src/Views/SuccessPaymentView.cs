using Android.App;
using Android.Content.PM;

namespace Fines.Droid.Views
{
    /// <summary>
    /// Shown after a successful payment: the bill can be sent by e-mail, or the screen closed.
    /// </summary>
    [Activity(Label = "Оплата", Theme = "@style/FinesTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SuccessPaymentView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.SuccessPaymentView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetupToolbar();
        }
    }
}
