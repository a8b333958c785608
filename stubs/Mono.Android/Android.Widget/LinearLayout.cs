// Android stand-in: android.widget.LinearLayout, a ViewGroup; the stand-in does no layout.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
