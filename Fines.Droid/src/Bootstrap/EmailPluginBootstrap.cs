/*
 * Empty bootstrap class; the generic MvvmCross base loads the Email plugin through its
 * PluginLoader.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Email;

namespace Fines.Droid.Bootstrap
{
    public class EmailPluginBootstrap
        : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
