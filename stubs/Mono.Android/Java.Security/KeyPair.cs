// Android stand-in: java.security.KeyPair.
namespace Java.Security
{
    public sealed class KeyPair : Java.Lang.Object
    {
        public KeyPair(IPublicKey publicKey, IPrivateKey privateKey)
        {
            Public = publicKey;
            Private = privateKey;
        }

        public IPublicKey Public { get; }

        public IPrivateKey Private { get; }
    }
}
