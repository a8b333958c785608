// Android stand-in: android.view.View, a type only.
namespace Android.Views
{
    public class View : Java.Lang.Object
    {
    }
}
