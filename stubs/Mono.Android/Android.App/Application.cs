// Android stand-in: android.app.Application; the Phone creates the app's one instance and runs the main loop it names.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public partial class Application : ContextWrapper
    {
        public Application()
        {
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The running app's Application (set by the Phone when it starts the app).
        public static Context Context { get; internal set; }

        // The main loop's context: what is posted to it runs on the app's main thread.
        public static System.Threading.SynchronizationContext SynchronizationContext => Looper.MainLooper.Context;

        public virtual void OnCreate()
        {
        }

        readonly System.Collections.Generic.List<IActivityLifecycleCallbacks> _lifecycleCallbacks = new System.Collections.Generic.List<IActivityLifecycleCallbacks>();

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => _lifecycleCallbacks.Add(callback);

        // Tells the running app's registered callbacks of an activity's lifecycle step.
        internal static void NotifyLifecycle(Action<IActivityLifecycleCallbacks> call)
        {
            if (Context is Application application)
                foreach (var callback in application._lifecycleCallbacks.ToArray()) call(callback);
        }

        public interface IActivityLifecycleCallbacks : Android.Runtime.IJavaObject
        {
            void OnActivityStarted(Activity activity);

            void OnActivityStopped(Activity activity);
        }
    }
}
