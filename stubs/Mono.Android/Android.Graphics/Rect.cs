// Android stand-in: android.graphics.Rect, a type only.
namespace Android.Graphics
{
    public sealed class Rect : Java.Lang.Object
    {
    }
}
