// Android stand-in: android.content.ContentResolver, a type only.
namespace Android.Content
{
    public abstract class ContentResolver : Java.Lang.Object
    {
    }
}
