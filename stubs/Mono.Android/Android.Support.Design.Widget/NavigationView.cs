// Android stand-in: android.support.design.widget.NavigationView, a FrameLayout holding the drawer's content.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    public class NavigationView : FrameLayout
    {
        public NavigationView(Context context) : base(context)
        {
        }

        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
