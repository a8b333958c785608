// Android stand-in: android.content.ContentResolver, a context's handle to the device's settings.
namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
    }
}
