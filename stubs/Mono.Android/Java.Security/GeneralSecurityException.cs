// Android stand-in: java.security.GeneralSecurityException, the base of the crypto failures.
namespace Java.Security
{
    public class GeneralSecurityException : Java.Lang.Exception
    {
        public GeneralSecurityException(string message) : base(message)
        {
        }
    }
}
