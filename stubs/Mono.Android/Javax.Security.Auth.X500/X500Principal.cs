// Android stand-in: javax.security.auth.x500.X500Principal, a distinguished name such as "CN=KeyGenerator".
namespace Javax.Security.Auth.X500
{
    public sealed class X500Principal : Java.Lang.Object
    {
        public X500Principal(string name)
        {
            Name = new System.Security.Cryptography.X509Certificates.X500DistinguishedName(name).Name;
        }

        public string Name { get; }
    }
}
