// Android stand-in: java.lang.String, holding its value.
namespace Java.Lang
{
    public sealed class String : Object
    {
        readonly string _value;

        public String(string value)
        {
            _value = value;
        }

        public override string ToString() => _value;
    }
}
