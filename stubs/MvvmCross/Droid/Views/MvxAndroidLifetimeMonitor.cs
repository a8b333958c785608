// Replacement for MvvmCross 4's activity lifetime monitor: the Mvx activities report their lifecycle here,
// which keeps the top activity.
using Android.App;
using MvvmCross.Platform.Droid.Platform;

namespace MvvmCross.Droid.Views
{
    public class MvxAndroidLifetimeMonitor : IMvxAndroidCurrentTopActivity
    {
        public Activity Activity { get; private set; }

        public void OnCreate(Activity activity)
        {
            Activity = activity;
        }

        public void OnResume(Activity activity)
        {
            Activity = activity;
        }

        public void OnDestroy(Activity activity)
        {
            if (Activity == activity)
                Activity = null;
        }
    }
}
