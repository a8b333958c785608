// Android stand-in: javax.crypto.SecretKeyFactory for "PBEWithMD5AndDES": a password becomes a key whose
// bytes are the password's chars, 8 bits each (as PKCS#5 scheme 1 takes them).
using System.Linq;
using Java.Security;
using Java.Security.Spec;
using Javax.Crypto.Spec;

namespace Javax.Crypto
{
    public class SecretKeyFactory : Java.Lang.Object
    {
        internal const string PbeWithMd5AndDes = "PBEWithMD5AndDES";

        private SecretKeyFactory()
        {
        }

        public static SecretKeyFactory GetInstance(string algorithm)
        {
            if (algorithm != PbeWithMd5AndDes)
            {
                throw new NoSuchAlgorithmException(algorithm + " SecretKeyFactory not available");
            }
            return new SecretKeyFactory();
        }

        public ISecretKey GenerateSecret(IKeySpec keySpec)
        {
            var password = ((PBEKeySpec)keySpec).GetPassword();
            return new SecretKeySpec(password.Select(c => (byte)c).ToArray(), PbeWithMd5AndDes);
        }
    }
}
