// Android stand-in: java.lang.Void, a type only.
namespace Java.Lang
{
    public sealed class Void : Object
    {
    }
}
