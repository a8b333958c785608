// Android stand-in: android.os.Handler, a type only.
namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
    }
}
