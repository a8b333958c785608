/*
 * Keeps a random 32-byte AES data key on disk, encrypted by an RSA key pair that SecretKeyWrapper
 * holds in the Android keystore, and returns it as Base64. The constructor runs LoadOrGenerateKeys
 * once, discarding the result, so the wrapped key file exists before any caller asks for it. Every
 * later call unwraps that same file again.
 */
using System.IO;
using Android.App;
using Android.Security;
using Android.Security.Keystore;
using Fines.SecurePreferences.Vault;

namespace Fines.SecurePreferences
{
    public class KeyStoreKeyGenerator : IKeyGenerator
    {
        /// <summary>
        /// Alias of the RSA wrapping pair in the keystore; it is a constant, so every instance
        /// wraps its file with the same pair.
        /// </summary>
        private const string KeyAlias = "KeyGenerator";
        private const int DataKeyLength = 32;

        private readonly Application _app;
        private readonly string _keyFilePath;

        public KeyStoreKeyGenerator(Application application, string filename)
        {
            _app = application;
            // Checked once per instance through KeyChain for RSA, the algorithm of the wrapping
            // key pair.
            IsHardwareBacked = IsBoundKeyAlgorithm();
            _keyFilePath = Path.Combine(application.FilesDir.Path, filename);

            try
            {
                LoadOrGenerateKeys();
            }
            catch (IOException e)
            {
                // This can only happen on a corrupt disk. :(
                throw new Java.Lang.IllegalStateException(e.Message);
            }
            catch (Java.Security.GeneralSecurityException)
            {
                // The universe has been shattered. Delete our data and start over.
                if (File.Exists(_keyFilePath))
                {
                    // A security failure with a key file present is handled by deleting the file
                    // and generating a new random data key, so anything encrypted under the old
                    // key cannot be decrypted afterwards.
                    File.Delete(_keyFilePath);
                    LoadOrGenerateKeys();
                }
                else
                {
                    // Without a key file the failure came from the keystore or the wrapping
                    // itself, so there is nothing to discard and the exception propagates.
                    throw;
                }
            }
        }

        private static bool IsBoundKeyAlgorithm()
        {
            return KeyChain.IsBoundKeyAlgorithm(KeyProperties.KeyAlgorithmRsa);
        }

        public static IKeyGenerator Get(Application application, string filename)
        {
            return new KeyStoreKeyGenerator(application, filename);
        }

        public string LoadOrGenerateKeys()
        {
            Javax.Crypto.ISecretKey unwrappedKey;

            var secretKeyWrapper = new SecretKeyWrapper(_app, KeyAlias);

            if (!File.Exists(_keyFilePath))
            {
                // Create a new key and wrap it.
                var dataKeyBytes = new byte[DataKeyLength];
                new Java.Security.SecureRandom().NextBytes(dataKeyBytes);
                var dataKey = new Javax.Crypto.Spec.SecretKeySpec(dataKeyBytes, "AES");
                // Only this branch writes the file; once it exists, the same wrapped key is reused
                // on every call. The 32 key bytes encode to 44 Base64 characters on return.
                File.WriteAllBytes(_keyFilePath, secretKeyWrapper.Wrap(dataKey));
            }

            // Unwrap the existing/new wrapped key.
            unwrappedKey = secretKeyWrapper.Unwrap(File.ReadAllBytes(_keyFilePath));

            // Return the unwrapped key to caller
            return Android.Util.Base64.EncodeToString(unwrappedKey.GetEncoded(), Android.Util.Base64Flags.Default);
        }

        public bool IsHardwareBacked { get; }
    }
}
