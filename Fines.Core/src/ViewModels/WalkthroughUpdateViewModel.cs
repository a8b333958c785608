/*
 * Shows the walkthrough again to users who finished an older version of it. ShouldShow compares a
 * stored previous version with CurrentVersion, which is 2. Init picks pages by previous version: 0
 * gets the full five-page set, any other value gets the single discount page. OnDone saves
 * CurrentVersion under the shared walkthrough key, switches to the menu, then registers for push
 * notifications.
 */
using Fines.Core.Analytics;
using Fines.Core.Hints;
using Fines.Core.Models;
using Fines.Core.Services;
using Fines.Data.Services;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels
{
    public partial class WalkthroughUpdateViewModel : WalkthroughViewModelBase
    {
        private readonly IPushNotificationRegistrar _pnRegistrar;
        private readonly IStorageService _storageService;

        public static bool ShouldShow(int previousVersion)
        {
            // Example: a stored version of 1 gives 1 < 2, so the update walkthrough is shown; a
            // stored 2 or higher gives false.
            return previousVersion < CurrentVersion;
        }

        private const int Version = 2;
        public static int CurrentVersion
        {
            get { return Version; }
        }

        public WalkthroughUpdateViewModel(IPushNotificationRegistrar pnRegistrar, IStorageService storageService)
        {
            _pnRegistrar = pnRegistrar;
            _storageService = storageService;
        }

        public int PreviousVersion { get; private set; }

        public void Init(int previousVersion)
        {
            Tracker.LogEvent("Update.ViewWalkthrough");

            PreviousVersion = previousVersion;

            // GetPageDescriptions also sets IsLastPage as a side effect, so the flag is ready
            // before the page list is published.
            WalkthroughPages = GetPageDescriptions(previousVersion);
            ActionButtonTitle = "Продолжить";
            RaisePropertyChanged(() => WalkthroughPages);
        }

        protected override void OnDone()
        {
            Tracker.LogEvent("Update.WalkthroughCompleted");
            // Storing CurrentVersion makes ShouldShow return false on later checks until Version
            // is raised.
            _storageService.SetData(WalkthroughVersionKey, CurrentVersion);
            ChangePresentation(new SwitchToMenuPresentationHint(typeof(MenuViewModel)));
            _pnRegistrar.RegisterForPushNotifications();
        }


        protected WalkthroughPageDescriptionBase[] GetPageDescriptions(int previousVersion)
        {
            // Only 0 selects the full set; any other value, including negatives or values at or
            // above CurrentVersion, falls through to FromV1.
            if (previousVersion == 0)
                return FromV0();

            return FromV1();
        }

        private WalkthroughPageDescriptionBase[] FromV0()
        {
            // Several pages follow, so the flag starts false; the final page has no images, which
            // the base class treats as the last page while paging.
            IsLastPage = false;

            return new[]
            {
                new WalkthroughPageDescriptionBase
                {
                    Title = "Оплачивайте штрафы\nчерез приложение",
                    PhoneImage = "wt_pay_phone",
                    PadImage = "wt_pay_pad",
                },
                new WalkthroughPageDescriptionBase
                {
                    Title = "Скидка 50%",
                    PhoneImage = "wt_discount_phone",
                    PadImage = "wt_discount_pad",
                },
                new WalkthroughPageDescriptionBase
                {
                    Title = "Получайте квитанцию,\nкак в банке",
                    PhoneImage = "wt_bill",
                    PadImage = "wt_bill",
                },
                new WalkthroughPageDescriptionBase
                {
                    Title = "Гарантия погашения в\nгосударственной базе данных",
                    PhoneImage = "wt_redeemed",
                    PadImage = "wt_redeemed",
                },
                new WalkthroughPageDescriptionBase
                {
                    Title = "Соблюдайте правила\nдорожного движения.",
                },
            };
        }

        private WalkthroughPageDescriptionBase[] FromV1()
        {
            // A single page is both first and last, so IsLastPage starts true.
            IsLastPage = true;
            return new[]
            {
                new WalkthroughPageDescriptionBase
                {
                    Title = "Скидка 50%",
                    PhoneImage = "wt_discount_phone",
                    PadImage = "wt_discount_pad",
                },
            };
        }
    }
}
