// Android stand-in: android.widget.EditText, a TextView the user types into.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
