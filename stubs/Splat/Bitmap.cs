// Stand-in for Splat's IBitmap and BitmapLoader: a bitmap is the image file's bytes, not decoded.
using System.IO;
using System.Threading.Tasks;

namespace Splat
{
    public interface IBitmap
    {
        byte[] Bytes { get; }
    }

    public class BitmapLoader
    {
        public static BitmapLoader Current { get; } = new BitmapLoader();

        /// <summary>The desired size is ignored: the bytes are kept as read.</summary>
        public async Task<IBitmap> Load(Stream sourceStream, float? desiredWidth, float? desiredHeight)
        {
            var bytes = new MemoryStream();
            await sourceStream.CopyToAsync(bytes);
            return new Bitmap(bytes.ToArray());
        }

        private class Bitmap : IBitmap
        {
            public Bitmap(byte[] bytes)
            {
                Bytes = bytes;
            }

            public byte[] Bytes { get; private set; }
        }
    }
}
