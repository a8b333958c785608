// Android stand-in: not in Mono.Android; 008's generated interfaces name it, so it stands for Android.Runtime.IJavaObject.
namespace Java.Lang
{
    public interface IJavaObject : Android.Runtime.IJavaObject
    {
    }
}
