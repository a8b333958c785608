// Android stand-in: android.view.Window, an activity's or dialog's window.
using Android.Content;

namespace Android.Views
{
    public class Window : Java.Lang.Object
    {
        public Window(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        // The phone stand-in has no soft keyboard to show or pan for, so the mode changes nothing.
        public void SetSoftInputMode(SoftInput mode)
        {
        }
    }
}
