// Android stand-in: java.util.concurrent.ExecutorService, a type only.
namespace Java.Util.Concurrent
{
    public interface IExecutorService : Android.Runtime.IJavaObject
    {
    }
}
