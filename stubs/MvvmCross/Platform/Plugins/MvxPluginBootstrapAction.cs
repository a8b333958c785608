// Replacement for MvvmCross 4's plugin bootstrap: the app declares a subclass per plugin; running it loads
// the plugin.
namespace MvvmCross.Platform.Plugins
{
    public class MvxPluginBootstrapAction<TLoader> : IMvxBootstrapAction where TLoader : IMvxPluginLoader, new()
    {
        public virtual void Run()
        {
            new TLoader().EnsureLoaded();
        }
    }
}
