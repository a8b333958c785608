// Android stand-in: android.app.Fragment, a type only.
using System;
using Android.Runtime;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
