// Android stand-in: java.lang.IllegalAccessException.
namespace Java.Lang
{
    public class IllegalAccessException : Exception
    {
        public IllegalAccessException(string message) : base(message)
        {
        }
    }
}
