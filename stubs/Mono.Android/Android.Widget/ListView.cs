// Android stand-in: android.widget.ListView, an AbsListView showing its items one under another.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
