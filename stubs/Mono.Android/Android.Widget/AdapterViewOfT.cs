// Android stand-in: Xamarin's AdapterView<T>, an AdapterView typed by its adapter.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public abstract class AdapterView<T> : AdapterView where T : IAdapter
    {
        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public abstract T Adapter { get; set; }
    }
}
