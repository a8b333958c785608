/*
 * Dialog that asks for a new pin twice and reports it through OnPinEntered once both entries
 * agree. The pin is accepted either when the keyboard's Done action passes the checks in
 * OnEditorAction, or as soon as the second field's watcher sees a matching entry of five or more
 * characters. Both paths go through Complete, which raises the event and then dismisses the
 * dialog. The first field's watcher only flags a length error while typing.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using System;
using System.Text;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Fines.Core.Security;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platform;
using Android.Text;
using Android.Views.InputMethods;
using DialogFragment = Android.Support.V4.App.DialogFragment;

namespace Fines.Droid.Views
{
    public class PinGetDialogFragment : DialogFragment, TextView.IOnEditorActionListener
    {
        private EditText _password1;
        private EditText _password2;
        private TextView _error;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // All three views must be found before the watchers are built, because
            // SecondPinTextWatcher copies these references when constructed.
            var v = inflater.Inflate(Resource.Layout.ViewPinGet, container);
            Dialog.SetTitle("Пин-код");
            _password1 = v.FindViewById<EditText>(Resource.Id.et_password1);
            _password2 = v.FindViewById<EditText>(Resource.Id.et_password2);
            _error = v.FindViewById<TextView>(Resource.Id.tv_error);
            _password1.AddTextChangedListener(new FirstPinTextWatcher(_password1, Activity));
            _password2.AddTextChangedListener(new SecondPinTextWatcher(this));
            _password1.RequestFocus();
            // Opens the soft keyboard along with the dialog so the focused first field can be
            // typed into at once.
            Dialog.Window.SetSoftInputMode(SoftInput.StateVisible);
            _password1.SetOnEditorActionListener(this);
            _password2.SetOnEditorActionListener(this);
            return v;
        }

        public bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e)
        {
            switch (actionId)
            {
                case ImeAction.Next:
                    // Next moves focus to the second field; returning true consumes the action.
                    _password2.RequestFocus();
                    return true;

                case ImeAction.Done:
                    // Checks run in order and stop at the first failure, which is shown in the
                    // error text, and false leaves the action unhandled. For example, "1234" in
                    // both fields passes the empty check but fails the length check with pinError.
                    if (string.IsNullOrWhiteSpace(_password1.Text) || string.IsNullOrWhiteSpace(_password2.Text))
                    {
                        _error.SetText(Resource.String.enterPin);
                        return false;
                    }
                    if (_password1.Text.Length < 5)
                    {
                        _error.SetText(Resource.String.pinError);
                        return false;
                    }
                    // Only the first field's length is checked; equality then gives the second the
                    // same length.
                    if (!_password1.Text.Equals(_password2.Text))
                    {
                        _error.SetText(Resource.String.pinNotEqual);
                        return false;
                    }
                    Complete();
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Raised by Complete with the second field's text.
        /// </summary>
        public event EventHandler<PinEventArgs> OnPinEntered;

        private void Complete()
        {
            // Subscribers run before Dismiss, while the dialog is still showing.
            OnPinEntered?.Invoke(this, new PinEventArgs(_password2.Text));
            Dismiss();
        }

        /// <summary>
        /// Checks the second field after every edit once it holds three or more characters, and
        /// completes the dialog on a match.
        /// </summary>
        class SecondPinTextWatcher : Java.Lang.Object, ITextWatcher
        {
            private readonly EditText _password2;
            private readonly EditText _password1;
            private readonly TextView _error;
            private Context _context;
            private PinGetDialogFragment _fragment;

            public SecondPinTextWatcher(PinGetDialogFragment fragment)
            {
                // The references are read from the fragment here, so this watcher must be created
                // after OnCreateView has assigned them.
                _password2 = fragment._password2;
                _password1 = fragment._password1;
                _error = fragment._error;
                _context = fragment.Activity;
                _fragment = fragment;
            }

            public void AfterTextChanged(IEditable s)
            {
                ProcessTextChanged(_password2.Text, _password1.Text, _password2, _error, _context);
            }

            public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
            {
            }

            public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
            {
            }

            private void ProcessTextChanged(string secondPin, string firstPin, EditText secondPinField, TextView error, Context context)
            {
                // Under three characters there is no feedback, and three or four give a length
                // error on the field. Five or more are compared with the first field: with a first
                // pin of "12345", typing "12346" shows pinNotEqual, while "12345" completes.
                if (secondPin.Length > 2)
                {
                    if (secondPin.Length < 5)
                    {
                        secondPinField.Error = context.Resources.GetString(Resource.String.pinError);
                    }
                    else if (!secondPin.Equals(firstPin))
                    {
                        secondPinField.Error = context.Resources.GetString(Resource.String.pinNotEqual);
                        error.SetText(Resource.String.pinNotEqual);
                    }
                    else
                    {
                        error.SetText(Resource.String.pinEqual);
                        // Completes as soon as the pins match, without waiting for the Done
                        // action.
                        _fragment.Complete();
                    }
                }
            }
        }

        private class FirstPinTextWatcher : Java.Lang.Object, ITextWatcher
        {
            private Context _context;
            private EditText _pin;
            public FirstPinTextWatcher(EditText pin, Context context)
            {
                _context = context;
                _pin = pin;
            }
            public void AfterTextChanged(IEditable s)
            {
                // Only lengths three and four set an error on the first field; shorter input gets
                // no message yet.
                if (_pin.Text.Length > 2 && _pin.Text.Length < 5)
                {
                    _pin.Error = _context.Resources.GetString(Resource.String.pinError);
                }
            }

            public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
            {
            }

            public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
            {
            }
        }
    }

    /// <summary>
    /// Carries the entered pin string from the dialog to its subscribers.
    /// </summary>
    public class PinEventArgs : EventArgs
    {
        public PinEventArgs(string pin)
        {
            Pin = pin;
        }

        public string Pin { get; set; }
    }
}
