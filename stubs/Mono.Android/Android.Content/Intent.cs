// Android stand-in: android.content.Intent, naming an activity class or an action, with extras and flags.
using System;
using Android.OS;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";

        Bundle _extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public Intent(Intent o)
        {
            Action = o.Action;
            ComponentType = o.ComponentType;
            Flags = o.Flags;
            _extras = o._extras == null ? null : new Bundle(o._extras);
        }

        // The activity, receiver or service class this intent names, if it names one.
        internal Type ComponentType { get; }

        public string Action { get; set; }

        public ActivityFlags Flags { get; set; }

        // A copy of the extras, or null when there are none.
        public Bundle Extras => _extras == null ? null : new Bundle(_extras);

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        Intent Put(string name, object value)
        {
            (_extras ?? (_extras = new Bundle())).Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, bool value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public string GetStringExtra(string name) => _extras?.GetString(name);

        public bool GetBooleanExtra(string name, bool defaultValue) => _extras?.GetBoolean(name, defaultValue) ?? defaultValue;

        public int GetIntExtra(string name, int defaultValue) => _extras?.GetInt(name, defaultValue) ?? defaultValue;
    }
}
