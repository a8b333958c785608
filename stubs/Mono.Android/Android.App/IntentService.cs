// Android stand-in: android.app.IntentService, a service handing each intent to OnHandleIntent.
using Android.Content;

namespace Android.App
{
    public abstract class IntentService : Service
    {
        protected IntentService()
        {
        }

        protected abstract void OnHandleIntent(Intent intent);
    }
}
