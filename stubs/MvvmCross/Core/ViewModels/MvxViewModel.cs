// Replacement for MvvmCross 4's view models: navigation, presentation changes and Close all go to the
// registered IMvxViewPresenter on the main thread.
using MvvmCross.Core.Platform;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxViewModel
    {
    }

    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        /// <summary>The parameter object's properties become the request's values, read by the new view model's Init methods.</summary>
        protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
        {
            var request = new MvxViewModelRequest(typeof(TViewModel), new MvxBundle(parameterValuesObject.ToSimplePropertyDictionary()), presentationBundle, null);
            return Present(presenter => presenter.Show(request));
        }

        protected bool ChangePresentation(MvxPresentationHint hint)
        {
            return Present(presenter => presenter.ChangePresentation(hint));
        }

        private static bool Present(System.Action<IMvxViewPresenter> action)
        {
            if (!Mvx.CanResolve<IMvxViewPresenter>())
            {
                Mvx.Warning("No view presenter registered; navigation ignored");
                return false;
            }
            var presenter = Mvx.Resolve<IMvxViewPresenter>();
            MvxMainThread.Run(() => action(presenter));
            return true;
        }
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        protected bool Close(IMvxViewModel viewModel)
        {
            return ChangePresentation(new MvxClosePresentationHint(viewModel));
        }
    }
}
