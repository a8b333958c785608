// Android stand-in: a manifest <intent-filter>; the Phone delivers a broadcast to the receivers whose filters hold its action.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }
}
