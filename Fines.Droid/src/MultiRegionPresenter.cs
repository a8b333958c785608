using System;
using Android.Content;
using Android.Support.V4.App;
using Fines.Core.Hints;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;

namespace Fines.Droid
{
    /// <summary>
    /// Shows view models with an activity view as activities, and the menu's roots (fragment views)
    /// in the registered host (MenuView). Any other fragment view opens over the top activity, and
    /// Back returns to it. A screen whose view model is ISkipForNavigation is finished when the next
    /// activity opens, so Back skips it.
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
            var fragment = CreateFragment(request);
            if (fragment != null)
            {
                ((FragmentActivity)Activity).SupportFragmentManager.BeginTransaction()
                    .Add(Android.Resource.Id.Content, fragment)
                    .AddToBackStack(null)
                    .Commit();
                return;
            }

            var intent = CreateIntentForRequest(request);
            string navigationMode = null;
            request.PresentationValues?.TryGetValue("NavigationMode", out navigationMode);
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
                _host.Show(CreateFragment(((ShowMenuRootPresentationHint)hint).CreateViewModelRequest()));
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

        /// <summary>The request's fragment view with its view model; null when the view is an activity.</summary>
        private static MvxFragment CreateFragment(MvxViewModelRequest request)
        {
            var viewType = Mvx.Resolve<MvxAndroidViewsContainer>().GetViewType(request.ViewModelType);
            if (!typeof(MvxFragment).IsAssignableFrom(viewType))
                return null;
            var fragment = (MvxFragment)Activator.CreateInstance(viewType);
            fragment.ViewModel = MvxViewModelLoader.LoadViewModel(request);
            return fragment;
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
