// Android stand-in: android.os.AsyncTask, the base of background tasks.
using System;
using Android.Runtime;

namespace Android.OS
{
    public abstract class AsyncTask : Java.Lang.Object
    {
        protected AsyncTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] native_parms);
    }
}
