// Android stand-in: android.content.BroadcastReceiver, the base of receivers.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }
}
