// Android stand-in: android.widget.ImageView, keeping the image it shows (a drawable resource or a bitmap).
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class ImageView : View
    {
        string _shows;

        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public virtual void SetImageBitmap(Bitmap bm)
        {
            // Only a text naming the image is kept, not the bitmap itself.
            _shows = bm == null ? null : "bitmap " + bm.Width + "x" + bm.Height;
        }

        public virtual void SetImageResource(int resId)
        {
            _shows = resId == 0 ? null : "@drawable/" + Resources.Current.GetResourceEntryName(resId);
        }

        public override string Describe() => Join(_shows == null ? null : "image=" + _shows, base.Describe());
    }
}
