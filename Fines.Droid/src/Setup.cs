using Android.Content;
using Fines.Core;
using Fines.Core.Security;
using Fines.Core.Services;
using Fines.Data.Services;
using Fines.Droid.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Platform;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;

namespace Fines.Droid
{
    /// <summary>
    /// Brings up MvvmCross for the app: registers the platform services before Fines.Core's App
    /// initializes (App resolves ITrackerService first), and the multi-region presenter.
    /// </summary>
    public class Setup : MvxAndroidSetup
    {
        public Setup(Context applicationContext) : base(applicationContext)
        {
        }

        protected override void InitializeFirstChance()
        {
            Mvx.RegisterSingleton<ITrackerService>(new TrackerService(ApplicationContext));
            Mvx.RegisterSingleton<IStorageService>(new StorageService(ApplicationContext));
            Mvx.RegisterSingleton<IDeviceService>(new DeviceService());
            // One instance: the views set its PIN delegates and the view models use them.
            Mvx.RegisterSingleton<ISecurityService>(new SecurityService());
            Mvx.RegisterSingleton<IPushNotificationRegistrar>(new PushNotificationRegistrar(ApplicationContext));
            Mvx.RegisterSingleton<IImplementedFeaturesService>(new ImplementedFeaturesService());
        }

        protected override IMvxApplication CreateApp()
        {
            return new App(ApplicationContext);
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            var presenter = new MultiRegionPresenter();
            Mvx.RegisterSingleton<IMultiRegionPresenter>(presenter);
            return presenter;
        }
    }
}
