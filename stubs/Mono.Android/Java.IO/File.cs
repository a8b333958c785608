// Android stand-in: java.io.File, a type only.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
    }
}
