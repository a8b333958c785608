// Android stand-in: android.os.Bundle, a type only.
namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
    }
}
