using Android.App;
using Android.Content.PM;
using Android.Views;

namespace Fines.Droid.Views
{
    /// <summary>
    /// First wizard step: the plate number, checked when Next is tapped.
    /// </summary>
    [Activity(Label = "",
        Theme = "@style/FinesTheme",
        ScreenOrientation = ScreenOrientation.Portrait,
        WindowSoftInputMode = SoftInput.AdjustPan)]
    public class EnterFirstAutoNumberView : MvxActionBarActivity
    {
        protected override int ViewLayoutId => Resource.Layout.EnterFirstAutoNumberView;
    }
}
