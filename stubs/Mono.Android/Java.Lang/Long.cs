// Android stand-in: java.lang.Long, a type only.
namespace Java.Lang
{
    public sealed class Long : Object
    {
    }
}
