// Replacement for the Messenger plugin's loader: one MvxMessengerHub as IMvxMessenger.
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.Messenger
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            if (!Mvx.CanResolve<IMvxMessenger>())
                Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
        }
    }
}
