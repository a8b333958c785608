// Replacement for MvvmCross 4's AppCompat activity: its view model is loaded in OnCreate from the request
// that started it (or its view model by name), layouts are inflated with bindings to it, and its lifecycle
// keeps the top activity.
using Android.OS;
using Android.Support.V7.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;

namespace MvvmCross.Droid.Support.V7.AppCompat
{
    public class MvxAppCompatActivity : AppCompatActivity, IMvxView, IMvxAndroidBindingContextOwner
    {
        public MvxAppCompatActivity()
        {
            BindingContext = new MvxAndroidBindingContext(this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set { DataContext = value; }
        }

        public override void SetContentView(int layoutResID)
        {
            SetContentView(this.BindingInflate(layoutResID, null));
        }

        protected override void OnCreate(Bundle bundle)
        {
            Lifetime()?.OnCreate(this);
            if (ViewModel == null && Mvx.CanResolve<MvxAndroidViewsContainer>())
                ViewModel = Mvx.Resolve<MvxAndroidViewsContainer>().Load(Intent, GetType());
            base.OnCreate(bundle);
        }

        protected override void OnResume()
        {
            base.OnResume();
            Lifetime()?.OnResume(this);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            BindingContext.ClearAllBindings();
            Lifetime()?.OnDestroy(this);
        }

        private static MvxAndroidLifetimeMonitor Lifetime()
        {
            return Mvx.CanResolve<MvxAndroidLifetimeMonitor>() ? Mvx.Resolve<MvxAndroidLifetimeMonitor>() : null;
        }
    }
}
