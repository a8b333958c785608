// Android stand-in: declares an activity in the manifest; the stand-in reads MainLauncher, NoHistory, Label and ParentActivity.
using System;
using Android.Content.PM;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public Type ParentActivity { get; set; }
    }
}
