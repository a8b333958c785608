// Android stand-in: a Java map's handle stands for the managed dictionary it was made from.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class JavaDictionary
    {
        /// <summary>
        /// The ownership argument is ignored here, while Mono.Android uses it to release a
        /// transferred local reference.
        /// </summary>
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JNIEnv.ValueOf(handle) as IDictionary;
        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.NewHandle(dictionary);
    }

    public static class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JNIEnv.ValueOf(handle) as IDictionary<K, V>;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : JNIEnv.NewHandle(dictionary);
    }
}
