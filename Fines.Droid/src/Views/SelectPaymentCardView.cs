/*
 * Card-selection activity that installs two callbacks on the security service. CheckPinAsync asks
 * for the app pin in a PinCheckDialogFragment, and AuthorizeAccess asks for the device lock-screen
 * credential. Each hands back a task that completes with the security token for the account id or
 * is cancelled. Both share _currentTcs, so a new request replaces the source of any earlier one.
 * The credential result arrives through OnActivityResult.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Fines.Core.Models;
using Fines.Core.ViewModels;
using Fines.Droid.Services;
using Fines.Core.Security;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;
using Fines.Data.Repositories;
using Android.OS;
using Acr.UserDialogs;

namespace Fines.Droid.Views
{
    [Activity(
        Label = "Выберите карту",
        Theme = "@style/FinesTheme",
        ParentActivity = typeof(MenuView),
        ScreenOrientation = ScreenOrientation.Portrait)]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "fines.droid.views.MenuView")]
    public class SelectPaymentCardView : MvxActionBarActivity
    {
        private SecurityService _securityService;
        private KeyguardManager _keyguardManager;
        private TaskCompletionSource<string> _currentTcs;
        /// <summary>
        /// Account id of the pending credential request, used when the result intent does not carry
        /// the id back.
        /// </summary>
        private string _currentId;
        private const int ConfirmRequestId = 1;

        protected override int ViewLayoutId => Resource.Layout.SelectPaymentCardView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            _securityService = Mvx.Resolve<ISecurityService>() as SecurityService;
            if (_securityService != null)
            {
                // The callbacks are only installed when the resolved service is a SecurityService.
                _securityService.AuthorizeAccess = AuthorizeAccess;
                _securityService.CheckPinAsync = CheckPinAsync;
            }

            _keyguardManager = (KeyguardManager)GetSystemService(KeyguardService);
            SetupToolbar();
        }

        private Task<string> CheckPinAsync(string accountId, string prompt)
        {
            _currentTcs = new TaskCompletionSource<string>();
            var dialog = new PinCheckDialogFragment(prompt);
            dialog.OnPinEntered += async (sender, args) =>
            {
                // A valid pin completes the task with that account's security token.
                if (_securityService.ValidatePin(args.Pin))
                {
                    _currentTcs.SetResult(_securityService.GetSecurityToken(accountId));
                    return;
                }

                // MarkPinTry returns the tries left. At zero, the task is cancelled, the user is
                // warned, the user pin is deleted, the cards are cleared and the new-card command
                // is run. Otherwise only the remaining count is shown and the task stays pending.
                var left = _securityService.MarkPinTry();
                if (left == 0)
                {
                    _currentTcs.SetCanceled();

                    await Mvx.Resolve<IUserDialogs>().AlertAsync("Вы исчерпали все попытки верного ввода пин-кода. Все карты будут удалены", "Внимание", "ОК");
                    _securityService.DeleteUserPin();
                    // Waits at most one second for the card repository to clear before continuing.
                    Mvx.Resolve<IPaymentCardRepository>().ClearAsync().Wait(1000);
                    (ViewModel as SelectPaymentCardViewModel)?.NewCardCommand.Execute();
                    return;
                }
                Mvx.Resolve<IUserDialogs>().Alert($"Неверный пин-код, осталось попыток: {left}");

            };
            dialog.Show(SupportFragmentManager, "pin_dialog");

            return _currentTcs.Task;
        }

        /// <summary>
        /// Adopts the caller's completion source and opens the credential screen. It returns true
        /// either way, because a missing lock screen is reported by cancelling the task.
        /// </summary>
        private bool AuthorizeAccess(string accountId, string prompt, TaskCompletionSource<string> tcs)
        {
            _currentTcs = tcs;
            ShowAuthenticationScreen(accountId, prompt);
            return true;
        }

        private void ShowAuthenticationScreen(string accountId, string prompt)
        {
            Intent intent = _keyguardManager.CreateConfirmDeviceCredentialIntent(prompt, null);
            // The intent is null when no secure lock screen is set; the task is then
            // cancelled here.
            if (intent == null)
            {
                _currentTcs.SetCanceled();
                return;
            }
            // The id is kept both in the intent extras and in _currentId.
            intent.PutExtra("id", accountId);
            _currentId = accountId;

            StartActivityForResult(intent, ConfirmRequestId);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Results of other requests are ignored.
            if (requestCode != ConfirmRequestId)
                return;

            // Any result other than Ok, such as the user backing out, cancels the task.
            if (resultCode != Result.Ok)
            {
                _currentTcs.SetCanceled();
                return;
            }

            // Falls back to the stored id when the result has no data or no "id" extra.
            var id = data?.GetStringExtra("id");
            if (id == null)
            {
                id = _currentId;
            }
            _currentTcs.SetResult(_securityService.GetSecurityToken(id));
        }
    }
}
