/*
 * Runs the last setup-wizard step, in which the user enters a driver licence, and finishes the
 * wizard. Init receives the plate and certificate numbers from the earlier steps. Go with valid
 * input, or a confirmed Skip, runs Complete, which saves whichever documents were given and
 * publishes insert messages. Complete then leaves for either the walkthrough or the main menu,
 * stores the wizard-completed flag and logs which documents were set.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fines.Core.Analytics;
using Fines.Core.Hints;
using Fines.Core.Messages;
using Fines.Core.Services;
using Fines.Data.Models;
using Fines.Data.Repositories;
using Fines.Data.Services;
using Fines.Common.Formatting;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.ViewModels
{
    public class EnterFirstDriverLicenseViewModel : EnterFirstDocumentViewModel
    {
        private readonly IDocumentRepository _documentRepository;
        private readonly IMvxMessenger _messenger;
        private readonly IUserInteraction _userInteraction;
        private readonly IStorageService _storageService;
        private readonly IImplementedFeaturesService _features;
        private readonly IPushNotificationRegistrar _pnRegistrar;

        private string _autoPassportNumber;
        private string _autoPlateNumber;

        public EnterFirstDriverLicenseViewModel(IDocumentRepository documentRepository,
                                                IMvxMessenger messenger,
                                                IUserInteraction userInteraction,
                                                IStorageService storageService,
                                                IImplementedFeaturesService features, 
                                                IPushNotificationRegistrar pnRegistrar)
        {
            _documentRepository = documentRepository;
            _messenger = messenger;
            _userInteraction = userInteraction;
            _storageService = storageService;
            _features = features;
            _pnRegistrar = pnRegistrar;
        }

        /// <summary>
        /// Left empty so base.Init runs only from the overload that receives the vehicle numbers.
        /// </summary>
        public override void Init()
        { }

        public void Init(string autoPlateNumber, string autoPassportNumber)
        {
            base.Init();

            Tracker.LogEvent("Init.ViewDriver");
            _autoPlateNumber = autoPlateNumber;
            _autoPassportNumber = autoPassportNumber;
        }

        protected override async void DoGoCommand()
        {
            if (!IsValid)
            {
                await _userInteraction.AlertAsync("Введите корректный номер водительского удостоверения", "", "OK");
                return;
            }

            Tracker.LogEvent("Init.SetDriver");
            // Complete is awaited so its steps finish in order before the handler ends.
            await Complete();
        }

        protected override async void DoSkipCommand()
        {
            var shouldSkip = await _userInteraction.ConfirmAsync(
                "Если вы не введете номер водительского удостоверения, то вы не сможете следить за штрафами, выписанными на водителя",
                "",
                "Пропустить",
                "Ввести номер");

            if (!shouldSkip)
                return;

            Tracker.LogEvent("Init.SkipDriver");
            // Skipping does not clear Number, so Complete still saves a driver if ValidatedNumber
            // is non-empty.
            await Complete();
        }

        private async Task Complete()
        {
            // Documents are stored before navigation, and the completed flag is written only after
            // navigation is requested.
            await SaveDocuments();
            ShowWalkthrough();
            _storageService.SetData("enterFirstWizardCompleted", true);
            // Each flag is true only when its value is non-empty. For example, skipping every step
            // logs three false values.
            Tracker.LogEvent("Init.Completed", new Dictionary<string, object>
                                               {
                                                   { "DriverSetted", !string.IsNullOrEmpty(ValidatedNumber) },
                                                   { "PlateSetted", !string.IsNullOrEmpty(_autoPlateNumber)},
                                                   { "AutoPassportSetted", !string.IsNullOrEmpty(_autoPassportNumber)},
                                               });
        }

        private void ShowWalkthrough()
        {
            // The walkthrough is shown only when that feature is implemented; otherwise the app
            // goes straight to the menu.
            if (_features.IsWalkthroughImplemented)
            {
                // The "NavigationMode" = "ClearStack" entry is passed to the walkthrough
                // navigation through the presentation bundle.
                var bundle = new MvxBundle( new Dictionary<string,string>
                             {
                                 {"NavigationMode", "ClearStack"}
                             });

                ShowViewModel<WalkthroughViewModel>(null, bundle);
            }
            else
            {
                ChangePresentation(new SwitchToMenuPresentationHint(typeof(MenuViewModel)));
                // In this class, push registration is requested only on the menu route, not before
                // the walkthrough.
                _pnRegistrar.RegisterForPushNotifications();
            }
        }

        private async Task SaveDocuments()
        {
            // A vehicle is created only when a certificate number exists. A plate alone is not
            // saved.
            if (!string.IsNullOrEmpty(_autoPassportNumber))
            {
                var hasPlateNumber = !string.IsNullOrEmpty(_autoPlateNumber);
                // For example, a plate that IsBikeNumber accepts gives "Мой мотоцикл". No plate,
                // or any other plate, gives "Мой автомобиль".
                var name = hasPlateNumber && NumberFormatter.IsBikeNumber(_autoPlateNumber)
                           ? "Мой мотоцикл"
                           : "Мой автомобиль";
                var auto = new Auto(_autoPassportNumber)
                           {
                               Name = name,
                               PlateNumber = hasPlateNumber ? _autoPlateNumber : null,
                           };
                await _documentRepository.Insert(auto);
                _messenger.Publish(new AutoUpdateMessage(this, auto, UpdateType.Insert, true));
            }

            // The driver licence comes from the normalized number, not the raw Number text.
            var number = ValidatedNumber;
            if (!string.IsNullOrEmpty(number))
            {
                var driver = new Driver(number)
                             {
                                 Name = "Моё ВУ",
                             };
                await _documentRepository.Insert(driver);
                _messenger.Publish(new DriverUpdateMessage(this, driver, UpdateType.Insert, true));
            }
        }

        protected override bool ValidateNumber(string number, out string normalizedNumber)
        {
            return NumberFormatter.ValidateDocumentNumber(number, out normalizedNumber);
        }
    }
}
