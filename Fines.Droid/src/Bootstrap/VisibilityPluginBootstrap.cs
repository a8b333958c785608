/*
 * Empty bootstrap class; the generic MvvmCross base loads the Visibility plugin through its
 * PluginLoader.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Visibility;

namespace Fines.Droid.Bootstrap
{
    public class VisibilityPluginBootstrap
        : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
