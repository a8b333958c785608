// Android stand-in: android.app.Activity, a type only.
using System;
using Android.Runtime;

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
