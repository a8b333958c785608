// Replacement for the Email plugin's loader: an MvxComposeEmailTask as IMvxComposeEmailTaskEx.
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.Email
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            if (!Mvx.CanResolve<IMvxComposeEmailTaskEx>())
                Mvx.RegisterSingleton<IMvxComposeEmailTaskEx>(new MvxComposeEmailTask());
        }
    }
}
