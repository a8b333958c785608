// Android stand-in: javax.crypto.Cipher for "PBEWithMD5AndDES" (PKCS#5 scheme 1: MD5 iterated over password
// bytes and salt gives the DES key and IV; DES-CBC, PKCS#5 padding) and "RSA/ECB/PKCS1Padding", through .NET.
using System.Linq;
using System.Security.Cryptography;
using Java.Security;
using Java.Security.Spec;
using Javax.Crypto.Spec;

namespace Javax.Crypto
{
    public class Cipher : Java.Lang.Object
    {
        private const string RsaPkcs1 = "RSA/ECB/PKCS1Padding";

        private readonly bool _isRsa;
        private CipherMode _mode;
        private IKey _key;
        private PBEParameterSpec _pbe;

        private Cipher(bool isRsa)
        {
            _isRsa = isRsa;
        }

        public static Cipher GetInstance(string transformation)
        {
            if (transformation != RsaPkcs1 && transformation != SecretKeyFactory.PbeWithMd5AndDes)
            {
                throw new NoSuchAlgorithmException("Cannot find any provider supporting " + transformation);
            }
            return new Cipher(transformation == RsaPkcs1);
        }

        public void Init(CipherMode opmode, IKey key) => Init(opmode, key, null);

        public void Init(CipherMode opmode, IKey key, IAlgorithmParameterSpec @params)
        {
            var decrypts = opmode == CipherMode.DecryptMode || opmode == CipherMode.UnwrapMode;
            if (_isRsa ? !(key is RsaKey rsa) || (decrypts && !rsa.IsPrivate) : key?.Algorithm != SecretKeyFactory.PbeWithMd5AndDes)
            {
                throw new InvalidKeyException("key does not fit " + (_isRsa ? RsaPkcs1 : SecretKeyFactory.PbeWithMd5AndDes) + " " + opmode);
            }
            // Java's Cipher reports a missing or unfit parameter spec as
            // InvalidAlgorithmParameterException, not the InvalidKeyException thrown here.
            if (!_isRsa && (!(@params is PBEParameterSpec pbe) || pbe.GetSalt().Length != 8))
            {
                throw new InvalidKeyException("a PBEParameterSpec with an 8-byte salt is required");
            }
            _mode = opmode;
            _key = key;
            _pbe = @params as PBEParameterSpec;
        }

        public byte[] DoFinal(byte[] input) => Run(input, CipherMode.EncryptMode, CipherMode.DecryptMode);

        public byte[] Wrap(IKey key) => Run(key.GetEncoded(), CipherMode.WrapMode, null);

        /// <summary>
        /// The result is always a SecretKeySpec and wrappedKeyType is ignored, while Java builds a
        /// public or private key when asked for those types.
        /// </summary>
        public IKey Unwrap(byte[] wrappedKey, string wrappedKeyAlgorithm, KeyType wrappedKeyType) =>
            new SecretKeySpec(Run(wrappedKey, null, CipherMode.UnwrapMode), wrappedKeyAlgorithm);

        private byte[] Run(byte[] input, CipherMode? encryptMode, CipherMode? decryptMode)
        {
            if (_key == null || (_mode != encryptMode && _mode != decryptMode))
            {
                throw new Java.Lang.IllegalStateException("Cipher not initialized for this operation");
            }
            var encrypt = _mode == encryptMode;
            try
            {
                if (_isRsa)
                {
                    var rsa = ((RsaKey)_key).Rsa;
                    return encrypt ? rsa.Encrypt(input, RSAEncryptionPadding.Pkcs1) : rsa.Decrypt(input, RSAEncryptionPadding.Pkcs1);
                }
                var derived = _key.GetEncoded().Concat(_pbe.GetSalt()).ToArray();
                for (var i = 0; i < _pbe.IterationCount; i++)
                {
                    derived = MD5.HashData(derived);
                }
                using (var des = DES.Create())
                {
                    des.Key = derived.Take(8).ToArray();
                    var iv = derived.Skip(8).Take(8).ToArray();
                    return encrypt ? des.EncryptCbc(input, iv, PaddingMode.PKCS7) : des.DecryptCbc(input, iv, PaddingMode.PKCS7);
                }
            }
            catch (CryptographicException e)
            {
                // Every .NET failure becomes BadPaddingException here, while Java throws
                // IllegalBlockSizeException for input of the wrong length, such as DES data that
                // is not a multiple of 8 bytes.
                throw new BadPaddingException(e.Message);
            }
        }
    }
}
