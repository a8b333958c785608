// Android stand-in: a Java list's handle stands for the managed list it was made from.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JNIEnv.ValueOf(handle) as IList;
        public static IntPtr ToLocalJniHandle(IList list) => list == null ? IntPtr.Zero : JNIEnv.NewHandle(list);
    }

    public static class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JNIEnv.ValueOf(handle) as IList<T>;
        public static IntPtr ToLocalJniHandle(IList<T> list) => list == null ? IntPtr.Zero : JNIEnv.NewHandle(list);
    }
}
