// Android stand-in: android.widget.Button, a TextView that is tapped.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
