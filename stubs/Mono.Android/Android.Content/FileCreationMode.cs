// Android stand-in: the android.content.Context file modes (Xamarin's FileCreationMode enum).
namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0
    }
}
