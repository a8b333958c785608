// Android stand-in: Xamarin's Android.Graphics.Color, an ARGB colour value.
using System;
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int _argb;

        public Color(int argb)
        {
            _argb = argb;
        }

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            _argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | b & 0xff;
        }

        public static Color Black => new Color(0, 0, 0);

        public static Color White => new Color(255, 255, 255);

        public byte A => (byte)(_argb >> 24);

        public byte R => (byte)(_argb >> 16);

        public byte G => (byte)(_argb >> 8);

        public byte B => (byte)_argb;

        public static Color Rgb(int red, int green, int blue) => new Color(red, green, blue);

        // "#RRGGBB" or "#AARRGGBB", as in values/colors.xml.
        public static Color ParseColor(string colorString)
        {
            var hex = colorString.TrimStart('#');
            // Android also accepts names like "red", which throw here. It reads a string without
            // '#' as a name, not as hex as here.
            if (hex.Length != 6 && hex.Length != 8) throw new ArgumentException("Unknown color: " + colorString);
            var value = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return new Color(unchecked((int)(hex.Length == 6 ? value | 0xff000000 : value)));
        }

        public int ToArgb() => _argb;

        public static implicit operator int(Color color) => color._argb;

        public override string ToString() => "#" + _argb.ToString("X8", CultureInfo.InvariantCulture);
    }
}
