// Android stand-in: java.lang.Object's managed peer; its handle is an opaque number that JNIEnv maps back to the peer.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : Android.Runtime.IJavaObject
    {
        public Object() : this(JNIEnv.NewHandle(), JniHandleOwnership.TransferLocalRef)
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JNIEnv.Bind(value, this);
        }

        // The peer a handle stands for; no JVM stands behind other handles, so they give null.
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject =>
            JNIEnv.ValueOf(handle) as T;

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject =>
            GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            JNIEnv.Forget(Handle);
            Handle = IntPtr.Zero;
        }

        public override string ToString() => GetType().FullName + "@" + Handle.ToString("x");

        public static implicit operator Object(float value) => new Float(value);

        public static implicit operator Object(string value) => value == null ? null : new String(value);
    }
}
