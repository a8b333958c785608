// Android stand-in: javax.crypto.spec.PBEParameterSpec, the salt and iteration count of a PBE cipher.
using Java.Security.Spec;

namespace Javax.Crypto.Spec
{
    public class PBEParameterSpec : Java.Lang.Object, IAlgorithmParameterSpec
    {
        private readonly byte[] _salt;

        public PBEParameterSpec(byte[] salt, int iterationCount)
        {
            _salt = (byte[])salt.Clone();
            IterationCount = iterationCount;
        }

        public int IterationCount { get; }

        public byte[] GetSalt() => (byte[])_salt.Clone();
    }
}
