// Android stand-in: android.util.Pair, a type only.
namespace Android.Util
{
    public class Pair : Java.Lang.Object
    {
    }
}
