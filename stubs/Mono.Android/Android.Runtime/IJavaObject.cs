// Android stand-in: a managed object that stands for a Java object through its handle.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
