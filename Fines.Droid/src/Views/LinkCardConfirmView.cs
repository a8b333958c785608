/*
 * Portrait card-confirmation activity. When the security service requires a user pin, it installs
 * its own PickPin as the service's pin-prompt callback, and on destroy it removes that callback if
 * it still points here. PickPin shows a PinGetDialogFragment and returns a task that completes
 * with the pin the dialog reports through OnPinEntered.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Android.App;
using Android.Content.PM;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Droid.Views;
using Fines.Droid.Services;
using Fines.Core.Security;
using MvvmCross.Platform;

namespace Fines.Droid.Views
{
    [Activity(Label = "Оплата", Theme = "@style/FinesTheme", ParentActivity = typeof(MenuView),
        ScreenOrientation = ScreenOrientation.Portrait)]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "fines.droid.views.MenuView")]
    public class LinkCardConfirmView : MvxActionBarActivity
    {
        private ICommand _saveCard;
        /// <summary>
        /// Completion source for the most recent PickPin call; each call replaces it with a new
        /// one.
        /// </summary>
        private TaskCompletionSource<string> _tcs;
        private const int PinId = 2;

        protected override int ViewLayoutId => Resource.Layout.LinkCardConfirmView;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            var securityService = Mvx.Resolve<ISecurityService>() as SecurityService;
            if (securityService.IsUserPinRequired)
            {
                securityService.PickPinAsync = PickPin;
            }
            SetupToolbar();
        }

        protected override void OnDestroy()
        {
            var securityService = Mvx.Resolve<ISecurityService>() as SecurityService;
            // The callback is cleared only if its target is this instance, so one installed by a
            // newer activity is kept.
            if (securityService?.PickPinAsync?.Target == this)
            {
                securityService.PickPinAsync = null;
            }
            base.OnDestroy();
        }

        private Task<string> PickPin()
        {
            _tcs = new TaskCompletionSource<string>();
            var dialog = new PinGetDialogFragment();
            dialog.OnPinEntered +=DialogOnPinEntered;
            // The returned task completes only when the dialog raises OnPinEntered.
            dialog.Show(SupportFragmentManager, "pin_dialog");
            return _tcs.Task;

        }

        private void DialogOnPinEntered(object sender, PinEventArgs pinEventArgs)
        {
            // TrySetResult ignores a second pin event for an already-completed task instead of
            // throwing.
            _tcs.TrySetResult(pinEventArgs.Pin);
        }
    }
}
