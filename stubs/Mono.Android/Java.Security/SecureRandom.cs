// Android stand-in: java.security.SecureRandom, drawing from the .NET cryptographic generator.
using System.Security.Cryptography;

namespace Java.Security
{
    public class SecureRandom : Java.Lang.Object
    {
        public void NextBytes(byte[] bytes) => RandomNumberGenerator.Fill(bytes);
    }
}
