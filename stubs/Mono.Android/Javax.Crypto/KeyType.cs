// Android stand-in: the javax.crypto.Cipher key type constants (Xamarin's KeyType enum).
namespace Javax.Crypto
{
    public enum KeyType
    {
        SecretKey = 3
    }
}
