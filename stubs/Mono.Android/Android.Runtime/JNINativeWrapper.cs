// Android stand-in: wraps a callback that Java would call; no JVM calls it here.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
