// Replacement for the File plugin's loader: the app resolves nothing from this plugin, so it registers nothing.
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.File
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
        }
    }
}
