// Stand-in for the Google Cloud Messaging client: the app's receiver hands each GCM intent to a new service.
using System;
using Android.Content;
using Android.Runtime;

namespace Gcm.Client
{
    public abstract class GcmBroadcastReceiverBase<TService> : BroadcastReceiver where TService : GcmServiceBase, new()
    {
        protected GcmBroadcastReceiverBase() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        }

        public override void OnReceive(Context context, Intent intent) => new TService().Handle(intent);
    }
}
