// Android stand-in: javax.crypto.spec.PBEKeySpec, a password (null stands for an empty one, as in Java).
using Java.Security.Spec;

namespace Javax.Crypto.Spec
{
    public class PBEKeySpec : Java.Lang.Object, IKeySpec
    {
        private readonly char[] _password;

        public PBEKeySpec(char[] password)
        {
            _password = password == null ? new char[0] : (char[])password.Clone();
        }

        public char[] GetPassword() => (char[])_password.Clone();
    }
}
