// Android stand-in: android.widget.FrameLayout, a ViewGroup; the stand-in does no layout.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
