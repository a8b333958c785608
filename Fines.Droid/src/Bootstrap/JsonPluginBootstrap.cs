/*
 * Empty bootstrap class; the generic MvvmCross base loads the Json plugin through its
 * PluginLoader.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Json;

namespace Fines.Droid.Bootstrap
{
    public class JsonPluginBootstrap
        : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
