using Android.App;
using Android.Content.PM;

namespace Fines.Droid.Views
{
    /// <summary>
    /// One fine: its status, amount and discount, a paid fine's payment with its receipt, and its
    /// photos once they are downloaded.
    /// </summary>
    [Activity(Label = "Штраф", Theme = "@style/FinesTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FineDetailsView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.FineDetailsView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetupToolbar();
        }
    }
}
