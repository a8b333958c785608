using Android.Content;
using Android.Util;
using Android.Widget;

namespace Fines.Droid.CustomControls
{
    /// <summary>
    /// The app's button in layouts; it behaves as a plain Button.
    /// </summary>
    public class MaterialButton : Button
    {
        public MaterialButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
