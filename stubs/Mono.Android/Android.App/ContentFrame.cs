// Android stand-in: the frame that holds an activity's or dialog's content view (Android's content FrameLayout, android.R.id.content).
using Android.Content;
using Android.Views;

namespace Android.App
{
    internal sealed class ContentFrame : ViewGroup
    {
        public ContentFrame(Context context) : base(context)
        {
            Id = Android.Resource.Id.Content;
        }

        public void SetContent(View view)
        {
            RemoveAllViews();
            if (view != null) AddView(view);
        }
    }
}
