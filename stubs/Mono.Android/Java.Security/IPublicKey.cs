// Android stand-in: java.security.PublicKey.
namespace Java.Security
{
    public interface IPublicKey : IKey
    {
    }
}
