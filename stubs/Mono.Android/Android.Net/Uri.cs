// Android stand-in: android.net.Uri, a type only.
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
    }
}
