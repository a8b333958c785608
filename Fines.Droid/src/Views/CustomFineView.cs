using Android.App;
using Android.Content.PM;

namespace Fines.Droid.Views
{
    /// <summary>
    /// Finds a fine by its statement number; a found fine goes on to payment confirmation.
    /// </summary>
    [Activity(Label = "Данные штрафа", Theme = "@style/FinesTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CustomFineView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.CustomFineView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetupToolbar();
        }
    }
}
