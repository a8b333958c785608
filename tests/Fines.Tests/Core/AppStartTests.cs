/*
 * The constructor clears the database for every test. The platform services and App.Initialize run
 * only once, guarded by the static _started flag, because the Mvx container and its singletons
 * outlive each test instance. Start seeds the stored flags and an optional document, runs the app
 * start and waits until the recording updater is called. It then returns what the presenter was
 * given since its mark. The first test walks the start-up choices in order; the second drives the
 * first-run wizard step by step through its commands.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fines.Core;
using Fines.Core.Hints;
using Fines.Core.Services;
using Fines.Core.ViewModels;
using Fines.Data.Models;
using Fines.Data.Repositories.Implementation;
using Fines.Data.Services;
using Fines.Tests.Data;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Xunit;

namespace Fines.Tests.Core
{
    /// <summary>
    /// The app as its platform setup starts it: the platform's services registered, App.Initialize,
    /// then IMvxAppStart.Start; each screen shown is built from its request as the presenter does.
    /// The fine updater is replaced by a recorder, so no document is sent anywhere.
    /// </summary>
    [Collection("Database")]
    public class AppStartTests
    {
        /// <summary>
        /// These are static, like the container registrations they back, so every test instance
        /// sees the same recorders.
        /// </summary>
        private static readonly Registrar Registrar = new Registrar();
        private static readonly Features Features = new Features { IsWelcomeScreenImplemented = true, IsWalkthroughImplemented = true, IsWalkthroughUpdateImplemented = true };
        private static readonly RecordingUpdater Updater = new RecordingUpdater();
        private static bool _started;

        private readonly DatabaseFixture _database;
        /// <summary>
        /// This is the presenter the test kit installs; Mark and Since pick out what one test
        /// caused.
        /// </summary>
        private readonly RecordingPresenter _presenter = CoreKit.Presenter;

        public AppStartTests(DatabaseFixture database)
        {
            _database = database;
            _database.Clear();
            if (_started)
                return;
            _started = true;
            Mvx.RegisterSingleton<ITrackerService>(new NullTracker());
            Mvx.RegisterSingleton<IDeviceService>(new DeviceService());
            Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            Mvx.RegisterSingleton<IPushNotificationRegistrar>(Registrar);
            Mvx.RegisterSingleton<IImplementedFeaturesService>(Features);
            new App(null).Initialize();
            // Registering it after Initialize puts the recorder in the updater's place in the
            // container.
            Mvx.RegisterSingleton<IFineUpdaterService>(Updater);
        }

        private static T Load<T>(MvxViewModelRequest request) where T : class
        {
            // This builds the view model from the request as the presenter would, so its Init and
            // properties can be checked.
            return (T)MvxViewModelLoader.LoadViewModel(request);
        }

        private async Task<List<object>> Start(bool initialized, int walkthroughVersion, bool hasDocument)
        {
            _database.Clear();
            if (hasDocument)
                await new DocumentRepository().Insert(new Auto("77УА123456"));
            _database.Storage.SetData(App.InitCompletedKey, initialized);
            _database.Storage.SetData(App.WalkthroughVersionKey, walkthroughVersion);
            // It is cleared so the wait below ends only when this start has called the updater.
            Updater.UpdateDocuments = null;
            // The mark is taken before starting, so items from earlier starts are not returned.
            var mark = _presenter.Mark();

            Mvx.Resolve<IMvxAppStart>().Start();

            // This waits for the updater call, and what was shown by then is returned.
            await CoreKit.Until(() => Updater.UpdateDocuments != null);
            return _presenter.Since(mark);
        }

        [Fact]
        public async Task StartupGoesToWelcomeUpdateTourOrMenuByWhatIsStored()
        {
            // A new user: welcome, and nothing to update yet.
            var shown = await Start(initialized: false, walkthroughVersion: 0, hasDocument: false);
            // The first item is a presentation hint, the second the request for the screen shown.
            Assert.IsType<SwitchToSimplePresentationHint>(shown[0]);
            Assert.Equal(typeof(WelcomeScreenViewModel), ((MvxViewModelRequest)shown[1]).ViewModelType);
            // The updater is still called, with false, since there are no documents.
            Assert.False(Updater.UpdateDocuments);

            // Documents but no stored flag: the flag is stored, and the full update tour starts.
            shown = await Start(initialized: false, walkthroughVersion: 0, hasDocument: true);
            // Start stores the flag itself once documents exist.
            Assert.True(_database.Storage.GetData<bool>(App.InitCompletedKey));
            var fullTour = Load<WalkthroughUpdateViewModel>((MvxViewModelRequest)shown[1]);
            // Version 0 shows all five pages.
            Assert.Equal(5, fullTour.WalkthroughPages.Count);
            Assert.True(Updater.UpdateDocuments);

            // An older tour seen: its version reaches Init(previousVersion), and only the new page shows.
            shown = await Start(initialized: true, walkthroughVersion: 1, hasDocument: true);
            var update = Load<WalkthroughUpdateViewModel>((MvxViewModelRequest)shown[1]);
            Assert.Equal(1, update.PreviousVersion);
            Assert.Single(update.WalkthroughPages);
            Assert.True(update.IsLastPage);

            // The current tour seen: the menu, and push registration.
            var registrations = Registrar.Registrations;
            shown = await Start(initialized: true, walkthroughVersion: WalkthroughUpdateViewModel.CurrentVersion, hasDocument: true);
            // With the current tour seen, only the menu hint is given, with no screen request.
            var menu = Assert.IsType<SwitchToMenuPresentationHint>(Assert.Single(shown));
            Assert.Equal(typeof(MenuViewModel), menu.CreateViewModelRequest().ViewModelType);
            Assert.Equal(registrations + 1, Registrar.Registrations);
            Assert.True(Updater.UpdateDocuments);
        }

        [Fact]
        public async Task FirstRunWizardSavesThePlateCertificateAndLicenceItWasGiven()
        {
            // The wizard runs as it would for a user who hasn't finished setup.
            _database.Storage.SetData(App.InitCompletedKey, false);
            var mark = _presenter.Mark();

            var plateStep = Load<EnterFirstAutoNumberViewModel>(new MvxViewModelRequest(typeof(EnterFirstAutoNumberViewModel), null, null, null));
            plateStep.Number = "а123вс77";
            plateStep.GoCommand.Execute(null);
            // Each GoCommand leads to a show request for the next step, and WaitForShow returns
            // that request once it arrives.
            var certificateStep = Load<EnterFirstAutoPassportViewModel>(await _presenter.WaitForShow<EnterFirstAutoPassportViewModel>(mark));
            certificateStep.Number = "77 УА 123456";
            certificateStep.GoCommand.Execute(null);
            var licenceStep = Load<EnterFirstDriverLicenseViewModel>(await _presenter.WaitForShow<EnterFirstDriverLicenseViewModel>(mark));
            licenceStep.Number = "77 01 123456";
            licenceStep.GoCommand.Execute(null);

            // The tour replaces the wizard on the back stack.
            var tour = await _presenter.WaitForShow<WalkthroughViewModel>(mark);
            Assert.Equal("ClearStack", tour.PresentationValues["NavigationMode"]);
            // The flag is awaited before reading the repository, as saving may finish after the
            // tour is shown.
            await CoreKit.Until(() => _database.Storage.GetData<bool>(App.InitCompletedKey));
            var repository = new DocumentRepository();
            var auto = Assert.Single(await repository.GetAutos());
            // The plate typed in lower case is stored normalised.
            Assert.Equal("А123ВС77", auto.PlateNumber);
            Assert.Equal("77УА123456", auto.PassportNumber);
            // An auto created by the wizard gets the default name.
            Assert.Equal("Мой автомобиль", auto.Name);
            // The spaces typed in the licence number are removed.
            Assert.Equal("7701123456", Assert.Single(await repository.GetDrivers()).LicenseNumber);
        }
    }
}
