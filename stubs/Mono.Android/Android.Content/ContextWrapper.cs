// Android stand-in: android.content.ContextWrapper, the base of the app's contexts (Context itself does the work here).
using System;
using Android.Runtime;

namespace Android.Content
{
    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
