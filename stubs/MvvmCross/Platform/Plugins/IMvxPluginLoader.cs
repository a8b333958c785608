// Replacement for MvvmCross 4's plugin loader: each plugin's PluginLoader registers its services.
namespace MvvmCross.Platform.Plugins
{
    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }
}
