using Android.App;
using Android.Content.PM;

namespace Fines.Droid.Views
{
    /// <summary>
    /// The tour after the first-run wizard: its pages, one tapped to turn to it, and the action
    /// button, enabled on the last page.
    /// </summary>
    [Activity(Label = "",
        Theme = "@style/FinesTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class WalkthroughView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.WalkthroughView;
    }
}
