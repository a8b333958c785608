// Android stand-in: java.security.InvalidKeyException, for a key that does not fit the cipher or its mode.
namespace Java.Security
{
    public class InvalidKeyException : GeneralSecurityException
    {
        public InvalidKeyException(string message) : base(message)
        {
        }
    }
}
