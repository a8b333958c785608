// Android stand-in: java.lang.Boolean, a type only.
namespace Java.Lang
{
    public sealed class Boolean : Object
    {
    }
}
