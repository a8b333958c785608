using System;
using Android.Content;
using Fines.Core.Hints;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;

namespace Fines.Droid
{
    /// <summary>
    /// Shows view models with an activity view as activities, and those with a fragment view in
    /// the registered host (MenuView). A screen whose view model is ISkipForNavigation is finished
    /// when the next one opens, so Back skips it.
    /// </summary>
    public class MultiRegionPresenter : MvxAndroidViewPresenter, IMultiRegionPresenter
    {
        private IMultiRegionHost _host;

        public void RegisterMultiRegionHost(IMultiRegionHost host)
        {
            _host = host;
        }

        public override void Show(MvxViewModelRequest request)
        {
            var viewType = Mvx.Resolve<MvxAndroidViewsContainer>().GetViewType(request.ViewModelType);
            if (typeof(MvxFragment).IsAssignableFrom(viewType))
            {
                var fragment = (MvxFragment)Activator.CreateInstance(viewType);
                fragment.ViewModel = MvxViewModelLoader.LoadViewModel(request);
                _host.Show(fragment);
                return;
            }

            var intent = CreateIntentForRequest(request);
            string navigationMode = null;
            request.ParameterValues?.TryGetValue("NavigationMode", out navigationMode);
            if (navigationMode == "ClearStack")
            {
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            }
            var current = Activity;
            Show(intent);
            if ((current as IMvxView)?.ViewModel is ISkipForNavigation)
            {
                current.Finish();
            }
        }

        public override void ChangePresentation(MvxPresentationHint hint)
        {
            if (hint is SwitchToMenuPresentationHint)
            {
                // The menu becomes the only screen: the wizard or walkthrough behind it is closed.
                var intent = CreateIntentForRequest(((SwitchToMenuPresentationHint)hint).CreateViewModelRequest());
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                Show(intent);
            }
            else if (hint is ShowMenuRootPresentationHint)
            {
                Show(((ShowMenuRootPresentationHint)hint).CreateViewModelRequest());
            }
            else if (hint is HideMenuPresentationHint)
            {
                _host?.HideNavigation();
            }
            else if (hint is SwitchToSimplePresentationHint)
            {
                _host = null;
            }
            else
            {
                base.ChangePresentation(hint);
            }
        }

        public override void Close(IMvxViewModel viewModel)
        {
            if ((Activity as IMvxView)?.ViewModel != viewModel && _host != null)
            {
                _host.CloseViewModel(viewModel);
                return;
            }
            base.Close(viewModel);
        }
    }
}
