// Android stand-in: android.webkit.WebViewClient, told by its WebView when a page has finished loading.
namespace Android.Webkit
{
    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }
}
