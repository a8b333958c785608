// Replacement for MvvmCross 4's view interface: an activity or fragment showing a view model.
using MvvmCross.Core.ViewModels;

namespace MvvmCross.Core.Views
{
    public interface IMvxView
    {
        IMvxViewModel ViewModel { get; set; }
    }
}
