// Android stand-in: declares a service in the manifest.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
    }
}
