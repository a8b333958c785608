using System;
using Android.App;
using Android.Runtime;
using Fines.Core.Messages;
using Fines.Droid.Helpers;
using Fines.Droid.Services;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;

namespace Fines.Droid
{
    /// <summary>
    /// The app's Application: starts the analytics SDKs that TrackerService.Initialize does not,
    /// and the dialogs, and publishes AppActivationMessage when the app comes to the front.
    /// </summary>
    [Application]
    public class MainApplication : Application, Application.IActivityLifecycleCallbacks
    {
        private int _startedActivities;

        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            TrackerService.FlurryInitialize(this);
            TrackerService.AppsFlyerInitialize(this);
            TrackerService.YandexMetricaInitialize(this, this);
            TrackerService.DalnonixInitialize(this);
            UserDialogsHelper.EnsureInitialized(this);
            RegisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityStarted(Activity activity)
        {
            // The first started activity after none were: the app came back to the front.
            if (_startedActivities++ == 0 && Mvx.CanResolve<IMvxMessenger>())
            {
                Mvx.Resolve<IMvxMessenger>().Publish(new AppActivationMessage(this));
            }
        }

        public void OnActivityStopped(Activity activity)
        {
            _startedActivities--;
        }
    }
}
