/*
 * Shared state and commands for paged walkthrough screens: the page list, the action button title,
 * and whether the current page is the last. Subclasses supply OnDone, which DoneCommand runs.
 * Views report page changes through ItemPageChangedCommand, which traces the page title and sets
 * IsLastPage, and PageChangedCommand, which only traces the index.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Fines.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Platform;

namespace Fines.Core.ViewModels
{
    public abstract class WalkthroughViewModelBase : MvxViewModel
    {
        /// <summary>
        /// Storage key under which subclasses save the completed walkthrough version.
        /// </summary>
        protected const string WalkthroughVersionKey = "walkthroughVersion";

        private string _actionButtonTitle;

        private MvxCommand _doneCommand;

        private bool _isLastPage;

        private IList<WalkthroughPageDescriptionBase> _walkthroughPages;

        public ICommand DoneCommand
        {
            get
            {
                _doneCommand = _doneCommand ?? new MvxCommand(OnDone);
                return _doneCommand;
            }
        }

        protected abstract void OnDone();

        public IList<WalkthroughPageDescriptionBase> WalkthroughPages
        {
            get { return _walkthroughPages; }
            set
            {
                _walkthroughPages = value;
                RaisePropertyChanged(() => WalkthroughPages);
            }
        }

        public bool IsLastPage
        {
            get { return _isLastPage; }
            set
            {
                _isLastPage = value;
                RaisePropertyChanged(() => IsLastPage);
            }
        }

        public ICommand ItemPageChangedCommand
        {
            // A new command is created on every get, unlike the cached DoneCommand.
            get { return new MvxCommand<WalkthroughPageDescriptionBase>(ShowItemPageChanged); }
        }

        public ICommand PageChangedCommand
        {
            get { return new MvxCommand<int>(ShowPageChanged); }
        }

        public string ActionButtonTitle
        {
            get { return _actionButtonTitle; }
            set
            {
                _actionButtonTitle = value;
                RaisePropertyChanged(() => ActionButtonTitle);
            }
        }

        // -----------------
        // --- Debug logging ---
        // ------------------------

        private void ShowItemPageChanged(WalkthroughPageDescriptionBase toPage)
        {
            MvxTrace.TaggedTrace("SimpleListViewModel", "Page changed to {0}", toPage.Title);

            // A page with neither a pad nor a phone image counts as the last page, and any page
            // with at least one image clears the flag; toPage must not be null, since its Title is
            // read for the trace first.
            if (string.IsNullOrEmpty(toPage.PadImage) && string.IsNullOrEmpty(toPage.PhoneImage))
            {
                IsLastPage = true;
            }
            else
            {
                IsLastPage = false;
            }
        }

        private static void ShowPageChanged(int toPage)
        {
            MvxTrace.TaggedTrace("SimpleListViewModel", "Page changed to {0}", toPage);
        }
    }
}
