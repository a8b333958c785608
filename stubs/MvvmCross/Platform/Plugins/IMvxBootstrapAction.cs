// Replacement for MvvmCross 4's bootstrap action: the setup runs each one found in the app's assembly.
namespace MvvmCross.Platform.Plugins
{
    public interface IMvxBootstrapAction
    {
        void Run();
    }
}
