using Android.App;
using Android.Content.PM;

namespace Fines.Droid.Views
{
    /// <summary>
    /// The first screen of a fresh install; its button leads to entering the first plate number.
    /// </summary>
    [Activity(Label = "",
        Theme = "@style/FinesTheme",
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class WelcomeScreenView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.WelcomeScreenView;
    }
}
