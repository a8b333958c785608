// Android stand-in: android.widget.Toast; showing one records its text for the phone's screen print.
using System.Collections.Generic;
using Android.Content;

namespace Android.Widget
{
    public class Toast : Java.Lang.Object
    {
        readonly string _text;

        Toast(string text)
        {
            _text = text;
        }

        // Stand-in: the texts of the toasts shown, in order; the phone prints and clears it (lock it to read).
        public static List<string> Shown { get; } = new List<string>();

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public virtual void Show()
        {
            lock (Shown) Shown.Add(_text);
        }
    }
}
