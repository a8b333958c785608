// Android stand-in: android.view.KeyEvent; the phone has no keys, so none is ever made and editor actions get null.
namespace Android.Views
{
    public class KeyEvent : Java.Lang.Object
    {
    }
}
