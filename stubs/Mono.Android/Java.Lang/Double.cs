// Android stand-in: java.lang.Double, a type only.
namespace Java.Lang
{
    public sealed class Double : Object
    {
    }
}
