// Android stand-in: java.net.Socket, a type only.
namespace Java.Net
{
    public class Socket : Java.Lang.Object
    {
    }
}
