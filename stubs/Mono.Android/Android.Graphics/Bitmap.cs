// Android stand-in: android.graphics.Bitmap, only its size (made by BitmapFactory; nothing is drawn).
namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }
    }
}
