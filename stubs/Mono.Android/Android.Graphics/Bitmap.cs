// Android stand-in: android.graphics.Bitmap, a type only (nothing is decoded or drawn).
namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
    }
}
