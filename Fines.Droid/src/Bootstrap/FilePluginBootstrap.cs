/*
 * Empty bootstrap class; the generic MvvmCross base loads the File plugin through its
 * PluginLoader.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.File;

namespace Fines.Droid.Bootstrap
{
    public class FilePluginBootstrap
        : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
