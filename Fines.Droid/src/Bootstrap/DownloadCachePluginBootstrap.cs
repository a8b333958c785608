/*
 * Empty bootstrap class; the generic MvvmCross base loads the DownloadCache plugin through its
 * PluginLoader.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.DownloadCache;

namespace Fines.Droid.Bootstrap
{
    public class DownloadCachePluginBootstrap
        : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
