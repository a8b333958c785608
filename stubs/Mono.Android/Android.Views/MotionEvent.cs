// Android stand-in: android.view.MotionEvent, a type only.
namespace Android.Views
{
    public sealed class MotionEvent : Java.Lang.Object
    {
    }
}
