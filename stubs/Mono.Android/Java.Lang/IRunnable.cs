// Android stand-in: java.lang.Runnable.
namespace Java.Lang
{
    public interface IRunnable : Android.Runtime.IJavaObject
    {
        void Run();
    }
}
