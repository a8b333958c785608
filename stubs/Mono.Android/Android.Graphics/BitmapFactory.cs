// Android stand-in: android.graphics.BitmapFactory, reading a BMP or PNG image's size from its header.
using System;

namespace Android.Graphics
{
    public static class BitmapFactory
    {
        /// <summary>Null when the bytes are not a BMP or PNG image, as Android gives for undecodable data.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var bytes = new ArraySegment<byte>(data, offset, length);
            if (length >= 26 && bytes[0] == 'B' && bytes[1] == 'M')
                return new Bitmap(BitConverter.ToInt32(data, offset + 18), Math.Abs(BitConverter.ToInt32(data, offset + 22)));
            if (length >= 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
                return new Bitmap(BigEndian(bytes, 16), BigEndian(bytes, 20));
            return null;
        }

        static int BigEndian(ArraySegment<byte> bytes, int at) => bytes[at] << 24 | bytes[at + 1] << 16 | bytes[at + 2] << 8 | bytes[at + 3];
    }
}
