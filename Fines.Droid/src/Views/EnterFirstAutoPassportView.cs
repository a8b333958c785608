/*
 * Portrait activity that gives its layout id to the shared EnterFirstBaseView and plays a fade-in
 * / slide-out-right transition. Once the base has created the view, it prepares the number field.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;

namespace Fines.Droid.Views
{
    [Activity(Label = "",
        Theme = "@style/FinesTheme",
        ScreenOrientation = ScreenOrientation.Portrait,
        WindowSoftInputMode = SoftInput.AdjustPan)]
    public class EnterFirstAutoPassportView : EnterFirstBaseView
    {
        protected override int ViewLayoutId => Resource.Layout.EnterFirstAutoPassportView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            this.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.SlideOutRight);
            base.OnCreate(bundle);
            PrepareEditText(Resource.Id.etNumberNumber);
        }
    }
}
