// Android stand-in: java.io.Closeable.
namespace Java.IO
{
    public interface ICloseable : Android.Runtime.IJavaObject
    {
        void Close();
    }
}
