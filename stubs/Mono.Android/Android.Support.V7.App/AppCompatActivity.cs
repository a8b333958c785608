// Android stand-in: the support library's AppCompatActivity, whose action bar is a Toolbar of its layout.
using Android.Support.V4.App;
using Android.Support.V7.Widget;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }

        // The toolbar shows the activity's title from now on.
        public virtual void SetSupportActionBar(Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
            if (toolbar != null) toolbar.Title = Title;
        }

        internal override void TitleChanged()
        {
            if (SupportActionBar != null) SupportActionBar.Title = Title;
        }
    }
}
