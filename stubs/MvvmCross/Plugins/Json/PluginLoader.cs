// Replacement for the Json plugin's loader: the app resolves nothing from this plugin, so it registers nothing.
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.Json
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
        }
    }
}
