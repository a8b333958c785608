// Android stand-in: java.lang.Integer, a type only.
namespace Java.Lang
{
    public sealed class Integer : Object
    {
    }
}
