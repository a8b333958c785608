// Android stand-in: java.lang.Class, a type only.
namespace Java.Lang
{
    public sealed class Class : Object
    {
    }
}
