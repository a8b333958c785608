// Android stand-in: android.widget.RelativeLayout, a ViewGroup; the stand-in does no layout.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
