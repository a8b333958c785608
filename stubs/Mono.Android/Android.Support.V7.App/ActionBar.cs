// Android stand-in: the support library's ActionBar, shown by a Toolbar.
using Android.Support.V7.Widget;

namespace Android.Support.V7.App
{
    /// <summary>
    /// Title is the Toolbar's; home-as-up is stored, with no button shown.
    /// </summary>
    public class ActionBar : Java.Lang.Object
    {
        readonly Toolbar _toolbar;

        internal ActionBar(Toolbar toolbar)
        {
            _toolbar = toolbar;
        }

        internal bool DisplayHomeAsUp { get; private set; }

        public string Title
        {
            get => _toolbar.Title;
            set => _toolbar.Title = value;
        }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;
    }
}
