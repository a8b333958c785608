// Android stand-in: android.app.Application, a type only.
using System;
using Android.Runtime;

namespace Android.App
{
    public class Application : Android.Content.Context
    {
        public Application()
        {
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public interface IActivityLifecycleCallbacks : Android.Runtime.IJavaObject
        {
        }
    }
}
