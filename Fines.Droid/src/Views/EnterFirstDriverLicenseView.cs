/*
 * Portrait activity that gives its layout id to the shared EnterFirstBaseView and plays a
 * slide-in-left / fade-out transition. Once the base has created the view, it prepares the number
 * field.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;

namespace Fines.Droid.Views
{
    [Activity(Label = "", 
        Theme = "@style/FinesTheme", 
        ScreenOrientation = ScreenOrientation.Portrait,
        WindowSoftInputMode = SoftInput.AdjustPan)]
    public class EnterFirstDriverLicenseView : EnterFirstBaseView
    {
        protected override int ViewLayoutId => Resource.Layout.EnterFirstDriverLicenseView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            this.OverridePendingTransition(Android.Resource.Animation.SlideInLeft, Android.Resource.Animation.FadeOut);
            base.OnCreate(bundle);
            PrepareEditText(Resource.Id.etNumberNumber);
        }
    }
}
