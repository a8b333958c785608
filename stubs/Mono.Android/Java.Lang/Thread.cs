// Android stand-in: java.lang.Thread, a type only.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Thread : Object
    {
        protected Thread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public interface IUncaughtExceptionHandler : Android.Runtime.IJavaObject
        {
        }
    }
}
