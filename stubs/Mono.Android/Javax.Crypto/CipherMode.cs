// Android stand-in: the javax.crypto.Cipher operation modes (Xamarin's CipherMode enum).
namespace Javax.Crypto
{
    public enum CipherMode
    {
        EncryptMode = 1,
        DecryptMode = 2,
        WrapMode = 3,
        UnwrapMode = 4
    }
}
