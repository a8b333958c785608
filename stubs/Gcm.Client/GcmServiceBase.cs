// Stand-in for the Google Cloud Messaging client: the service base that turns GCM intents into the app's callbacks.
using Android.App;
using Android.Content;

namespace Gcm.Client
{
    public abstract class GcmServiceBase : IntentService
    {
        protected GcmServiceBase(params string[] senderIds)
        {
        }

        /// <summary>
        /// Runs the intent at once on the caller's thread, unlike IntentService, which queues it
        /// for a worker thread.
        /// </summary>
        internal void Handle(Intent intent) => OnHandleIntent(intent);

        protected override void OnHandleIntent(Intent intent)
        {
            if (intent.Action == GcmClient.MessageAction)
            {
                OnMessage(this, intent);
            }
            else if (intent.Action == GcmClient.RegistrationAction)
            {
                OnRegistered(this, intent.GetStringExtra("registration_id"));
            }
        }

        protected abstract void OnRegistered(Context context, string registrationId);

        protected abstract void OnUnRegistered(Context context, string registrationId);

        protected abstract void OnMessage(Context context, Intent intent);

        protected virtual bool OnRecoverableError(Context context, string errorId) => true;

        protected abstract void OnError(Context context, string errorId);
    }
}
