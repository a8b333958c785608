// Android stand-in: declares a receiver in the manifest; the Phone finds the app's receivers by it.
using System;

namespace Android.Content
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public string Permission { get; set; }
    }
}
