// Android stand-in: java.security.PrivateKey.
namespace Java.Security
{
    public interface IPrivateKey : IKey
    {
    }
}
