// Android stand-in: android.app.AlertDialog, a dialog with a title, a message and up to three buttons (the framework's
// ids button1 positive, button2 negative, button3 neutral); a tapped button runs its handler and closes the dialog.
using System;
using Android.Content;
using Android.Widget;

namespace Android.App
{
    public class AlertDialog : Dialog
    {
        readonly LinearLayout _panel;

        AlertDialog(Context context) : base(context)
        {
            _panel = new LinearLayout(context);
            SetContentView(_panel);
        }

        // The positive (ok) or negative (cancel) button, as the phone's ok and cancel answer it; false when it has none.
        internal bool Answer(bool ok)
        {
            var button = _panel.FindViewById(ok ? Resource.Id.Button1 : Resource.Id.Button2);
            return button != null && button.PerformClick();
        }

        void AddButton(int id, int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context) { Id = id, Text = text };
            button.Click += (sender, e) =>
            {
                Dismiss();
                handler?.Invoke(this, new DialogClickEventArgs(which));
            };
            _panel.AddView(button);
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog _dialog;

            public Builder(Context context)
            {
                _dialog = new AlertDialog(context);
            }

            public Builder SetTitle(string title)
            {
                _dialog.SetTitle(title);
                return this;
            }

            public Builder SetMessage(string message)
            {
                _dialog._panel.AddView(new TextView(_dialog.Context) { Text = message });
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.AddButton(Resource.Id.Button1, -1, text, handler);
                return this;
            }

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.AddButton(Resource.Id.Button3, -3, text, handler);
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.AddButton(Resource.Id.Button2, -2, text, handler);
                return this;
            }

            public AlertDialog Show()
            {
                _dialog.Show();
                return _dialog;
            }
        }
    }
}
