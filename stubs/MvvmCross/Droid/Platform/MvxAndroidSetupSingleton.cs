// Replacement for MvvmCross 4's setup singleton: builds the app's one MvxAndroidSetup subclass with the
// application context and initializes it once; a call from another thread waits for that, a call from
// within the setup itself returns at once. A new Application object (a new run of the app) gets a new one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;

namespace MvvmCross.Droid.Platform
{
    public class MvxAndroidSetupSingleton
    {
        private static readonly object Sync = new object();
        private static MvxAndroidSetupSingleton _instance;
        private readonly object _initializeLock = new object();
        private readonly Context _applicationContext;
        private bool _initialized;
        private bool _initializing;

        private MvxAndroidSetupSingleton(Context applicationContext)
        {
            _applicationContext = applicationContext;
        }

        public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
        {
            var context = applicationContext.ApplicationContext ?? applicationContext;
            lock (Sync)
            {
                if (_instance == null || _instance._applicationContext != context)
                    _instance = new MvxAndroidSetupSingleton(context);
                return _instance;
            }
        }

        public void EnsureInitialized()
        {
            lock (_initializeLock)
            {
                if (_initialized || _initializing)
                    return;
                _initializing = true;
                try
                {
                    CreateSetup().Initialize();
                    _initialized = true;
                }
                finally
                {
                    _initializing = false;
                }
            }
        }

        /// <summary>The setup class of the application's own assembly, else the one of all loaded assemblies.</summary>
        private MvxAndroidSetup CreateSetup()
        {
            var setupTypes = SetupTypes(_applicationContext.GetType().Assembly);
            if (setupTypes.Count == 0)
            {
                var mvvmCross = typeof(MvxAndroidSetup).Assembly.GetName().Name;
                setupTypes = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == mvvmCross))
                    .SelectMany(SetupTypes).ToList();
            }
            if (setupTypes.Count != 1)
                throw new InvalidOperationException("Expected one MvxAndroidSetup subclass, found " + setupTypes.Count + ": " + string.Join(", ", setupTypes));
            return (MvxAndroidSetup)Activator.CreateInstance(setupTypes[0], _applicationContext);
        }

        private static List<Type> SetupTypes(Assembly assembly)
        {
            return assembly.GetTypes().Where(t => !t.IsAbstract && t.IsSubclassOf(typeof(MvxAndroidSetup))).ToList();
        }
    }
}
