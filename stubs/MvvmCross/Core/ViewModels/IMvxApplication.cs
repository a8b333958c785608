// Replacement for MvvmCross 4's application interface: what the platform's setup creates and initializes.
namespace MvvmCross.Core.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }
}
