// Android stand-in: android.graphics.Point, a type only.
namespace Android.Graphics
{
    public class Point : Java.Lang.Object
    {
    }
}
