// Android stand-in: java.security.KeyPairGenerator for "RSA" in the "AndroidKeyStore" provider; the pair it
// generates is stored in the key store under the spec's alias.
using System.Security.Cryptography;
using Android.Security;
using Java.Security.Spec;

namespace Java.Security
{
    public class KeyPairGenerator : Java.Lang.Object
    {
        private KeyPairGeneratorSpec _spec;

        private KeyPairGenerator()
        {
        }

        public static KeyPairGenerator GetInstance(string algorithm, string provider)
        {
            if (algorithm != "RSA" || provider != KeyStore.AndroidKeyStore)
            {
                throw new NoSuchAlgorithmException(algorithm + " not found in " + provider);
            }
            return new KeyPairGenerator();
        }

        public void Initialize(IAlgorithmParameterSpec @params)
        {
            _spec = (KeyPairGeneratorSpec)@params;
        }

        public KeyPair GenerateKeyPair()
        {
            if (_spec == null)
            {
                throw new Java.Lang.IllegalStateException("KeyPairGenerator not initialized");
            }
            // The key is always 2048-bit here, while Android's generator takes the size set on the
            // spec.
            var rsa = RSA.Create(2048);
            KeyStore.Store(_spec.KeystoreAlias, rsa);
            return new KeyPair(new RsaKey(rsa, false), new RsaKey(rsa, true));
        }
    }
}
