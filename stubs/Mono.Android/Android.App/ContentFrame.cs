// Android stand-in: the frame that holds an activity's or dialog's content view (Android's content FrameLayout).
using Android.Content;
using Android.Views;

namespace Android.App
{
    internal sealed class ContentFrame : ViewGroup
    {
        public ContentFrame(Context context) : base(context)
        {
        }

        public void SetContent(View view)
        {
            RemoveAllViews();
            if (view != null) AddView(view);
        }
    }
}
