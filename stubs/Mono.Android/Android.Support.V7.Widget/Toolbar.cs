// Android stand-in: android.support.v7.widget.Toolbar, keeping its title.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    /// <summary>
    /// Keeps the title as a plain string and draws nothing.
    /// </summary>
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Title { get; set; }

        // The stand-in draws no colours.
        public void SetTitleTextColor(int color)
        {
        }

        public override string Describe() => Join(Quote("title", Title), base.Describe());
    }
}
