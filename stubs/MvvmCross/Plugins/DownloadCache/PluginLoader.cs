// Replacement for the DownloadCache plugin's loader: the app resolves nothing from this plugin, so it registers nothing.
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.DownloadCache
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
        }
    }
}
