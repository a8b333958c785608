// Android stand-in: android.graphics.drawable.Drawable, a type only.
namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
    }
}
