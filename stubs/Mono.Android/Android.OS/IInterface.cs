// Android stand-in: android.os.IInterface, a type only.
namespace Android.OS
{
    public interface IInterface : Android.Runtime.IJavaObject
    {
    }
}
