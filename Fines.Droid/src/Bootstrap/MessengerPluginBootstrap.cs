/*
 * Empty bootstrap class; the generic MvvmCross base loads the Messenger plugin through its
 * PluginLoader.
 */
using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.Messenger;

namespace Fines.Droid.Bootstrap
{
    public class MessengerPluginBootstrap
        : MvxPluginBootstrapAction<PluginLoader>
    {
    }
}
