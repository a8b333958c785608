// Android stand-in: the support library's ContextCompat.
using Android.Content;

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id).ToArgb();
    }
}
