// Android stand-in: java.io.IOException.
namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message) : base(message)
        {
        }
    }
}
