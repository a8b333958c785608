// Android stand-in: java.security.spec.KeySpec, the marker of key material.
namespace Java.Security.Spec
{
    public interface IKeySpec
    {
    }
}
