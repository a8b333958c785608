// Replacement for MvvmCross 4's Android setup: the app's Setup subclass brings up IoC, the main-thread
// dispatcher, the plugins, the app, the presenter, the views and the converters, in that order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Converters;
using MvvmCross.Platform.Core;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Visibility;

namespace MvvmCross.Droid.Platform
{
    public abstract class MvxAndroidSetup
    {
        protected MvxAndroidSetup(Context applicationContext)
        {
            ApplicationContext = applicationContext;
        }

        protected Context ApplicationContext { get; private set; }

        /// <summary>Converters of these assemblies are registered by name (with the Visibility plugin's).</summary>
        protected virtual IEnumerable<Assembly> ValueConverterAssemblies => new[] { GetType().Assembly };

        /// <summary>
        /// Every step runs in this one call. MvvmCross splits the work into InitializePrimary and
        /// InitializeSecondary, which Initialize calls in turn and which a splash screen can run
        /// separately.
        /// </summary>
        public virtual void Initialize()
        {
            Mvx.ClearAll();
            Mvx.RegisterSingleton<IMvxMainThreadDispatcher>(new MvxAndroidMainThreadDispatcher());
            var lifetimeMonitor = new MvxAndroidLifetimeMonitor();
            Mvx.RegisterSingleton(lifetimeMonitor);
            Mvx.RegisterSingleton<IMvxAndroidCurrentTopActivity>(lifetimeMonitor);
            var converters = new MvxValueConverterRegistry();
            Mvx.RegisterSingleton(converters);
            InitializeFirstChance();

            foreach (var type in GetType().Assembly.GetTypes().Where(t => !t.IsAbstract && typeof(IMvxBootstrapAction).IsAssignableFrom(t)))
                ((IMvxBootstrapAction)Activator.CreateInstance(type)).Run();

            var app = CreateApp();
            app.Initialize();
            Mvx.RegisterSingleton(app);
            Mvx.RegisterSingleton(new MvxAndroidViewsContainer(ApplicationContext, new[] { GetType().Assembly }, new[] { app.GetType().Assembly }));

            var presenter = CreateViewPresenter();
            Mvx.RegisterSingleton<IMvxViewPresenter>(presenter);
            Mvx.RegisterSingleton(presenter);

            foreach (var assembly in ValueConverterAssemblies.Concat(new[] { typeof(MvxVisibilityValueConverter).Assembly }).Distinct())
                converters.AddOrOverwriteFrom(assembly);
            InitializeLastChance();
        }

        protected virtual void InitializeFirstChance()
        {
        }

        protected abstract IMvxApplication CreateApp();

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter()
        {
            return new MvxAndroidViewPresenter();
        }

        protected virtual void InitializeLastChance()
        {
        }
    }
}
