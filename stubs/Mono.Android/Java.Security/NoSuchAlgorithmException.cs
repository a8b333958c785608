// Android stand-in: java.security.NoSuchAlgorithmException, for an algorithm, provider or transformation the stand-in lacks.
namespace Java.Security
{
    public class NoSuchAlgorithmException : GeneralSecurityException
    {
        public NoSuchAlgorithmException(string message) : base(message)
        {
        }
    }
}
