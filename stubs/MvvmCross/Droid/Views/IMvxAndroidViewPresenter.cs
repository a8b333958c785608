// Replacement for MvvmCross 4's Android view presenter interface.
using MvvmCross.Core.Views;

namespace MvvmCross.Droid.Views
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }
}
