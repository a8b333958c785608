// Android stand-in: android.content.Intent, a type only.
namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
    }
}
