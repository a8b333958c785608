// Android stand-in: java.lang.Exception.
namespace Java.Lang
{
    public class Exception : Throwable
    {
        public Exception(string message) : base(message)
        {
        }
    }
}
