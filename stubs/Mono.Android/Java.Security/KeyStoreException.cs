// Android stand-in: java.security.KeyStoreException, for a key store type the stand-in lacks.
namespace Java.Security
{
    public class KeyStoreException : GeneralSecurityException
    {
        public KeyStoreException(string message) : base(message)
        {
        }
    }
}
