// Android stand-in: android.security.keystore.KeyProperties' algorithm names.
namespace Android.Security.Keystore
{
    public abstract class KeyProperties : Java.Lang.Object
    {
        public const string KeyAlgorithmRsa = "RSA";
    }
}
