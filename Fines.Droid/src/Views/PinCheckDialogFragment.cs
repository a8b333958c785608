using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using DialogFragment = Android.Support.V4.App.DialogFragment;

namespace Fines.Droid.Views
{
    /// <summary>
    /// Dialog that shows the caller's prompt and asks for the PIN once: OK closes it and raises
    /// OnPinEntered with what was typed. Checking the PIN is the caller's.
    /// </summary>
    public class PinCheckDialogFragment : DialogFragment
    {
        private readonly string _prompt;
        private EditText _pin;

        public PinCheckDialogFragment(string prompt)
        {
            _prompt = prompt;
        }

        public event EventHandler<PinEventArgs> OnPinEntered;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var v = inflater.Inflate(Resource.Layout.ViewPinCheck, container);
            Dialog.SetTitle("Пин-код");
            v.FindViewById<TextView>(Resource.Id.tv_prompt).Text = _prompt;
            _pin = v.FindViewById<EditText>(Resource.Id.et_pin);
            v.FindViewById<Button>(Resource.Id.btn_pin_ok).Click += (sender, e) => Enter();
            _pin.RequestFocus();
            Dialog.Window.SetSoftInputMode(SoftInput.StateVisible);
            return v;
        }

        private void Enter()
        {
            if (string.IsNullOrEmpty(_pin.Text))
            {
                _pin.Error = Resources.GetString(Resource.String.enterPin);
                return;
            }
            // Closed first: the handler may go on to another screen.
            Dismiss();
            OnPinEntered?.Invoke(this, new PinEventArgs(_pin.Text));
        }
    }
}
