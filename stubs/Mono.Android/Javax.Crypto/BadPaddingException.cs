// Android stand-in: javax.crypto.BadPaddingException, for data that does not decrypt (wrong key, bad padding, bad length).
namespace Javax.Crypto
{
    public class BadPaddingException : Java.Security.GeneralSecurityException
    {
        public BadPaddingException(string message) : base(message)
        {
        }
    }
}
