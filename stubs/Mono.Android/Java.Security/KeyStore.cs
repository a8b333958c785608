// Android stand-in: java.security.KeyStore of type "AndroidKeyStore"; its RSA key pairs are kept by alias in
// a file in the app's data folder (in plain PKCS#8: there is no secure hardware here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text.Json;
using Android.Content;
using Java.Security.Cert;

namespace Java.Security
{
    public class KeyStore : Java.Lang.Object
    {
        internal const string AndroidKeyStore = "AndroidKeyStore";

        private static readonly object Sync = new object();

        private KeyStore()
        {
        }

        public static string DefaultType => "BKS";

        private static string FilePath => Path.Combine(Context.DataDirectory, "keystore.json");

        public static KeyStore GetInstance(string type)
        {
            if (type != AndroidKeyStore)
            {
                throw new KeyStoreException(type + " not found");
            }
            return new KeyStore();
        }

        // The entries are read from the file on every call, so keys generated after loading are seen.
        public void Load(ILoadStoreParameter param)
        {
        }

        /// <summary>
        /// Unlike Java, which throws KeyStoreException on a key store that has not been loaded,
        /// ContainsAlias and GetEntry work here whether or not Load ran.
        /// </summary>
        public bool ContainsAlias(string alias) => Read().ContainsKey(alias);

        public IEntry GetEntry(string alias, IProtectionParameter protParam)
        {
            if (!Read().TryGetValue(alias, out var pkcs8))
            {
                return null;
            }
            var rsa = RSA.Create();
            rsa.ImportPkcs8PrivateKey(Convert.FromBase64String(pkcs8), out _);
            // The certificate here only wraps the public key, while Android's entry holds the
            // self-signed X.509 certificate made from the generator spec.
            return new PrivateKeyEntry(new RsaKey(rsa, true), new Certificate(new RsaKey(rsa, false)));
        }

        internal static void Store(string alias, RSA key)
        {
            lock (Sync)
            {
                var entries = Read();
                entries[alias] = Convert.ToBase64String(key.ExportPkcs8PrivateKey());
                Directory.CreateDirectory(Context.DataDirectory);
                File.WriteAllText(FilePath, JsonSerializer.Serialize(entries));
            }
        }

        private static Dictionary<string, string> Read()
        {
            lock (Sync)
            {
                return File.Exists(FilePath)
                    ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                    : new Dictionary<string, string>();
            }
        }

        public interface ILoadStoreParameter
        {
        }

        public interface IProtectionParameter
        {
        }

        public interface IEntry
        {
        }

        public sealed class PrivateKeyEntry : Java.Lang.Object, IEntry
        {
            internal PrivateKeyEntry(IPrivateKey privateKey, Certificate certificate)
            {
                PrivateKey = privateKey;
                Certificate = certificate;
            }

            public IPrivateKey PrivateKey { get; }

            public Certificate Certificate { get; }
        }
    }
}
