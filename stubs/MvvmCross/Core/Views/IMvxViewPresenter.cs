// Replacement for MvvmCross 4's view presenter: the platform registers one in Mvx.
using MvvmCross.Core.ViewModels;

namespace MvvmCross.Core.Views
{
    public interface IMvxViewPresenter
    {
        void Show(MvxViewModelRequest request);
        void ChangePresentation(MvxPresentationHint hint);
    }
}
