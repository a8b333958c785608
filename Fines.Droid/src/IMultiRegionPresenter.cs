/*
 * Android view presenter that can also register an IMultiRegionHost.
 */
using MvvmCross.Core.Views;
using MvvmCross.Droid.Views;

namespace Fines.Droid
{
    public interface IMultiRegionPresenter : IMvxAndroidViewPresenter
    {
        void RegisterMultiRegionHost(IMultiRegionHost host);
    }
}
