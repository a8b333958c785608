// Android stand-in: android.webkit.WebView, keeping the address it was asked to load and telling its client when the page has loaded.
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public class WebView : ViewGroup
    {
        string _url;
        WebViewClient _client;

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetWebViewClient(WebViewClient client)
        {
            _client = client;
        }

        // Nothing is fetched or drawn; as on Android, the client hears of the finished page later, on the main thread.
        public virtual void LoadUrl(string url)
        {
            _url = url;
            var client = _client;
            if (client != null)
                Looper.MainLooper.Post(() => client.OnPageFinished(this, url));
        }

        public override string Describe() => Join(Quote("url", _url), base.Describe());
    }
}
