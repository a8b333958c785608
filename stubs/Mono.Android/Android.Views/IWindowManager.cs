// Android stand-in: android.view.WindowManager, a type only.
namespace Android.Views
{
    public interface IWindowManager : Android.Runtime.IJavaObject
    {
    }
}
