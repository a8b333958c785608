/*
 * Welcome screen on the walkthrough base: Init logs the view, and Done opens
 * EnterFirstAutoNumberViewModel.
 */
using Fines.Core.Analytics;

namespace Fines.Core.ViewModels
{
    public class WelcomeScreenViewModel : WalkthroughViewModelBase
    {
        public void Init()
        {
            Tracker.LogEvent("Init.ViewWelcome");
        }

        protected override void OnDone()
        {
            ShowViewModel<EnterFirstAutoNumberViewModel>();
        }
    }
}
