// Android stand-in: java.security.cert.Certificate, here the carrier of a key store entry's public key.
namespace Java.Security.Cert
{
    public class Certificate : Java.Lang.Object
    {
        internal Certificate(IPublicKey publicKey)
        {
            PublicKey = publicKey;
        }

        public IPublicKey PublicKey { get; }
    }
}
