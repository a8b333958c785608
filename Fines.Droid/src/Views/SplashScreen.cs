using Android.App;
using Android.OS;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform;

namespace Fines.Droid.Views
{
    /// <summary>
    /// The launcher: brings up MvvmCross and hands the first screen to App's AppStart.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true, NoHistory = true)]
    public class SplashScreen : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            Mvx.Resolve<IMvxAppStart>().Start();
        }
    }
}
