// Android stand-in: a Java InputStream's handle stands for the managed stream.
using System;
using System.IO;

namespace Android.Runtime
{
    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value) => value == null ? IntPtr.Zero : JNIEnv.NewHandle(value);
    }
}
