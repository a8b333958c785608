// Android stand-in: android.security.KeyChain; no algorithm is bound to secure hardware here.
namespace Android.Security
{
    public sealed class KeyChain : Java.Lang.Object
    {
        public static bool IsBoundKeyAlgorithm(string algorithm) => false;
    }
}
