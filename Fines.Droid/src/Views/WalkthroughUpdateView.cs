using Android.App;
using Android.Content.PM;

namespace Fines.Droid.Views
{
    /// <summary>
    /// The tour shown once after an update; it shows its pages as the first-run tour does.
    /// </summary>
    [Activity(Label = "",
        Theme = "@style/FinesTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class WalkthroughUpdateView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.WalkthroughView;
    }
}
