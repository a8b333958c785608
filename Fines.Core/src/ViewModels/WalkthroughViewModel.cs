/*
 * Runs the first-launch walkthrough. Init builds six fixed pages, sets the action button title and
 * marks the view as not on its last page; the final page carries no images, which the base class
 * uses to detect the last page while paging. OnDone records the update walkthrough's
 * CurrentVersion, so later launches compare against it, then switches to the menu and registers
 * for push notifications.
 */
using System.Collections.Generic;
using Fines.Core.Analytics;
using Fines.Core.Hints;
using Fines.Core.Models;
using Fines.Core.Services;
using Fines.Data.Services;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels
{
    public class WalkthroughViewModel : WalkthroughViewModelBase
    {
        private readonly IPushNotificationRegistrar _pnRegistrar;
        private readonly IStorageService _storageService;

        public WalkthroughViewModel(IPushNotificationRegistrar pnRegistrar, IStorageService storageService)
        {
            _pnRegistrar = pnRegistrar;
            _storageService = storageService;
        }

        public void Init()
        {
            Tracker.LogEvent("Init.ViewWalkthrough");

            List<WalkthroughPageDescriptionBase> walkthroughPages = new List<WalkthroughPageDescriptionBase>();
            walkthroughPages.Add(new WalkthroughPageDescriptionBase
            {
                Title = "Получайте\npush-уведомления\nо новых штрафах",
                PhoneImage = "wt_push_phone",
                PadImage = "wt_push_pad",
            });
            walkthroughPages.Add(new WalkthroughPageDescriptionBase
            {
                Title = "Оплачивайте штрафы\nчерез приложение",
                PhoneImage = "wt_pay_phone",
                PadImage = "wt_pay_pad",
            });
            walkthroughPages.Add(new WalkthroughPageDescriptionBase
            {
                Title = "Скидка 50%",
                PhoneImage = "wt_discount_phone",
                PadImage = "wt_discount_pad",
            });
            walkthroughPages.Add(new WalkthroughPageDescriptionBase
            {
                Title = "Получайте квитанцию,\nкак в банке",
                PhoneImage = "wt_bill",
                PadImage = "wt_bill",
            });
            walkthroughPages.Add(new WalkthroughPageDescriptionBase
            {
                Title = "Гарантия погашения в\nгосударственной базе данных",
                PhoneImage = "wt_redeemed",
                PadImage = "wt_redeemed",
            });
            // Leaving both images unset is what makes ShowItemPageChanged in the base class set
            // IsLastPage to true when this page is reached.
            walkthroughPages.Add(new WalkthroughPageDescriptionBase
            {
                Title = "Соблюдайте правила\nдорожного движения.",
            });


            WalkthroughPages = walkthroughPages;
            ActionButtonTitle = "Узнать штрафы";
            // Starts false because the first page has images; paging to the image-less final page
            // turns it on.
            IsLastPage = false;
            RaisePropertyChanged(() => WalkthroughPages);
        }


        protected override void OnDone()
        {
            Tracker.LogEvent("Init.WalkthroughCompleted");
            // Saves the update walkthrough's version rather than a separate one, so after this
            // walkthrough WalkthroughUpdateViewModel.ShouldShow returns false until its Version
            // rises.
            _storageService.SetData(WalkthroughVersionKey, WalkthroughUpdateViewModel.CurrentVersion);
            ChangePresentation(new SwitchToMenuPresentationHint(typeof(MenuViewModel)));

            _pnRegistrar.RegisterForPushNotifications();
        }
    }
}
