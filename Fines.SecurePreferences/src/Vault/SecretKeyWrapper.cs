/*
 * Encrypts and decrypts AES keys with an RSA key pair stored under an alias in the Android
 * keystore, generating the pair on first use. The constructor resolves the pair once. Wrap uses
 * the public half and Unwrap the private half, both through one shared Cipher.
 */
using Android.Content;
using Android.Security;
using Java.Math;
using Java.Security;
using Java.Util;
using Javax.Crypto;

namespace Fines.SecurePreferences.Vault
{
    public class SecretKeyWrapper
    {
        private readonly Cipher _cipher;
        private readonly KeyPair _pair;

        public SecretKeyWrapper(Context context, string alias)
        {
            _cipher = Cipher.GetInstance("RSA/ECB/PKCS1Padding");

            // Below API 18 (JellyBeanMr2) the platform default store type is opened; from then on
            // the AndroidKeyStore provider is used.
            var keystore = KeyStore.GetInstance(Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.JellyBeanMr2 ? KeyStore.DefaultType : "AndroidKeyStore");
            keystore.Load(null);
            if (!keystore.ContainsAlias(alias))
            {
                GenerateKeyPair(context, alias);
            }
            // By this point the alias holds a private key entry, and its certificate supplies the
            // public key.
            var entry = (KeyStore.PrivateKeyEntry)keystore.GetEntry(alias, null);
            _pair = new KeyPair(entry.Certificate.PublicKey, entry.PrivateKey);
        }

        private static void GenerateKeyPair(Context context, string alias)
        {
            var start = new GregorianCalendar();
            var end = new GregorianCalendar();
            // The self-signed certificate is valid from now until 100 years ahead, with subject
            // CN= plus the alias, for example CN=KeyGenerator.
            end.Add(CalendarField.Year, 100);

            var specification = new KeyPairGeneratorSpec.Builder(context)
                    .SetAlias(alias)
                    .SetSubject(new Javax.Security.Auth.X500.X500Principal("CN=" + alias))
                    .SetSerialNumber(BigInteger.One)
                    .SetStartDate(start.Time)
                    .SetEndDate(end.Time)
                    .Build();

            var generator = KeyPairGenerator.GetInstance("RSA", "AndroidKeyStore");
            generator.Initialize(specification);
            generator.GenerateKeyPair();
        }

        public byte[] Wrap(ISecretKey key)
        {
            // Each call re-initialises the shared cipher for its own mode, so Wrap and Unwrap on
            // one instance must not overlap.
            _cipher.Init(CipherMode.WrapMode, _pair.Public);
            return _cipher.Wrap(key);
        }

        public ISecretKey Unwrap(byte[] blob)
        {
            _cipher.Init(CipherMode.UnwrapMode, _pair.Private);
            return _cipher.Unwrap(blob, "AES", KeyType.SecretKey) as ISecretKey;
        }
    }
}
