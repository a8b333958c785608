// Replacement for MvvmCross 4's Android view presenter: shows a view model by starting its activity, and
// closes one by finishing the top activity when it shows that view model.
using Android.App;
using Android.Content;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;

namespace MvvmCross.Droid.Views
{
    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        protected Activity Activity => Mvx.CanResolve<IMvxAndroidCurrentTopActivity>() ? Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity : null;

        public virtual void Show(MvxViewModelRequest request)
        {
            Show(CreateIntentForRequest(request));
        }

        protected virtual Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            return Mvx.Resolve<MvxAndroidViewsContainer>().GetIntentFor(request);
        }

        /// <summary>From the top activity; with none, from the application as a new task.</summary>
        protected virtual void Show(Intent intent)
        {
            var activity = Activity;
            if (activity != null)
            {
                activity.StartActivity(intent);
                return;
            }
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }

        public virtual void ChangePresentation(MvxPresentationHint hint)
        {
            var close = hint as MvxClosePresentationHint;
            if (close != null)
                Close(close.ViewModelToClose);
            else
                Mvx.Warning("Presentation hint ignored: {0}", hint.GetType().Name);
        }

        public virtual void Close(IMvxViewModel viewModel)
        {
            var activity = Activity;
            var view = activity as IMvxView;
            if (view == null || view.ViewModel != viewModel)
            {
                Mvx.Warning("Close ignored: the top activity does not show {0}", viewModel == null ? "null" : viewModel.GetType().Name);
                return;
            }
            activity.Finish();
        }
    }
}
