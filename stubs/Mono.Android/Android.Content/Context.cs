// Android stand-in: android.content.Context; system services, activities and broadcasts go to the stand-in's one process.
using System;
using Android.App;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string KeyguardService = "keyguard";
        public const string NotificationService = "notification";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual Context ApplicationContext => Application.Context;

        public virtual string PackageName => ActivityStack.PackageName;

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case KeyguardService: return KeyguardManager.Instance;
                case NotificationService: return NotificationManager.Instance;
                // Any other service name gives null here, where Android also supplies services
                // such as the alarm and connectivity managers.
                default: return null;
            }
        }

        public virtual void StartActivity(Intent intent) => ActivityStack.Start(this as Activity, intent, -1);

        public virtual void SendBroadcast(Intent intent) => ActivityStack.Broadcast(intent);
    }
}
