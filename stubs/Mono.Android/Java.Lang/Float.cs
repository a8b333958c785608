// Android stand-in: java.lang.Float, holding its value.
using System.Globalization;

namespace Java.Lang
{
    public sealed class Float : Object
    {
        readonly float _value;

        public Float(float value)
        {
            _value = value;
        }

        /// <summary>
        /// Gives "2" where Java gives "2.0".
        /// </summary>
        public override string ToString() => _value.ToString(CultureInfo.InvariantCulture);
    }
}
