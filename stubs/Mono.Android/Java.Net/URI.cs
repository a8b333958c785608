// Android stand-in: java.net.URI, a type only.
namespace Java.Net
{
    public sealed class URI : Java.Lang.Object
    {
    }
}
