// Android stand-in: declares the app's Application class in the manifest; the Phone creates the class it marks.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
    }
}
