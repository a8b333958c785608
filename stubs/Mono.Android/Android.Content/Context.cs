// Android stand-in: android.content.Context, a type only.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
