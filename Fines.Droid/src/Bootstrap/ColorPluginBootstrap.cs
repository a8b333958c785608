/*
 * Empty bootstrap class; the generic MvvmCross base loads the Color plugin through its
 * PluginLoader.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Color;

namespace Fines.Droid.Bootstrap
{
    public class ColorPluginBootstrap
        : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
