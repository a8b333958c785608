// Android stand-in: javax.crypto.spec.SecretKeySpec, raw key bytes and their algorithm name.
using Java.Security.Spec;

namespace Javax.Crypto.Spec
{
    public class SecretKeySpec : Java.Lang.Object, ISecretKey, IKeySpec
    {
        private readonly byte[] _key;

        public SecretKeySpec(byte[] key, string algorithm)
        {
            _key = (byte[])key.Clone();
            Algorithm = algorithm;
        }

        public string Algorithm { get; }

        public byte[] GetEncoded() => (byte[])_key.Clone();
    }
}
