// Android stand-in: javax.crypto.SecretKey.
namespace Javax.Crypto
{
    public interface ISecretKey : Java.Security.IKey
    {
    }
}
