// Android stand-in: java.lang.String, holding its value.
namespace Java.Lang
{
    public sealed class String : Object, ICharSequence
    {
        readonly string _value;

        public String(string value)
        {
            _value = value;
        }

        public char CharAt(int index) => _value[index];

        public int Length() => _value.Length;

        public override string ToString() => _value;
    }
}
