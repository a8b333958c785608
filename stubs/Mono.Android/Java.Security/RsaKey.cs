// Android stand-in: the public or private half of an RSA key pair, held as a .NET RSA key.
using System.Security.Cryptography;

namespace Java.Security
{
    internal sealed class RsaKey : Java.Lang.Object, IPublicKey, IPrivateKey
    {
        public RsaKey(RSA rsa, bool isPrivate)
        {
            Rsa = rsa;
            IsPrivate = isPrivate;
        }

        public RSA Rsa { get; }

        public bool IsPrivate { get; }

        public string Algorithm => "RSA";

        // X.509 SubjectPublicKeyInfo for the public half, PKCS#8 for the private one, as Java encodes them.
        public byte[] GetEncoded() => IsPrivate ? Rsa.ExportPkcs8PrivateKey() : Rsa.ExportSubjectPublicKeyInfo();
    }
}
