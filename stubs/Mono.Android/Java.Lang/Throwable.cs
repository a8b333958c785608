// Android stand-in: java.lang.Throwable, the root of the Java exceptions, a System.Exception here.
namespace Java.Lang
{
    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message)
        {
        }
    }
}
