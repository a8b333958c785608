/*
 * Contract for a host that shows MvxFragments, closes one view model or all of them, and hides its
 * navigation.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V4;

namespace Fines.Droid
{
    public interface IMultiRegionHost
    {
        void Show(MvxFragment fragment);
        void CloseViewModel(IMvxViewModel viewModel);
        void CloseAll();
        void HideNavigation();
    }
}
