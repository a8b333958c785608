// Replacement for the Visibility plugin's loader: its converters ("Visibility", "InvertedVisibility") are
// registered by name by the setup, with the app's own.
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.Visibility
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
        }
    }
}
