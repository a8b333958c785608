// Android stand-in: java.security.Key.
namespace Java.Security
{
    /// <summary>
    /// Lacks Xamarin's Format.
    /// </summary>
    public interface IKey
    {
        string Algorithm { get; }

        byte[] GetEncoded();
    }
}
