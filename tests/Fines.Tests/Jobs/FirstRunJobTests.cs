using System.Linq;
using Android.App;
using Fines.Core;
using Fines.Core.ViewModels;
using Fines.Data.Repositories;
using Fines.Data.Services;
using MvvmCross.Platform;
using Xunit;

namespace Fines.Tests.Jobs
{
    /// <summary>
    /// The first run (welcome, tour, plate, vehicle passport, driver's licence, menu), the update tour
    /// shown once, and where the app opens on a fresh data folder and on one with documents.
    /// </summary>
    public class FirstRunJobTests : PhoneTest
    {

        [Fact]
        public void FreshAppOpensOnTheWelcomeScreen()
        {
            StartApp();

            var screen = WaitFor("WelcomeScreenView");
            Assert.Contains("Button btnStart", screen);
        }

        [Fact]
        public void AppWithDocumentsOpensOnTheMenu()
        {
            StartApp();
            CompleteFirstRun("5002654321");
            StopApp();

            StartApp();

            // The menu with the fines list: the car's and the licence's fines the service found.
            var screen = WaitFor("tvFineAmount text=\"3000₽\"");
            Assert.StartsWith("MenuView", screen);
            Assert.Contains("tvFineAmount text=\"500₽\"", screen);
        }

        [Fact]
        public void FirstRunAsksForEachDocumentAndTheLicenceCanBeSkipped()
        {
            StartApp();
            WaitFor("WelcomeScreenView");
            Phone.Tap("btnStart");
            WaitFor("EnterFirstAutoNumberView");

            Phone.Tap("btnGo");
            WaitFor("Введите корректный регистрационный номер ТС");
            Answer(true);
            Phone.Type("etNumberNumber", "А123ВС77");
            Phone.Tap("btnGo");

            WaitFor("EnterFirstAutoPassportView");
            Phone.Type("etNumberNumber", "77УА12");
            Phone.Tap("btnGo");
            WaitFor("Введите корректный номер свидетельства о регистрации ТС");
            Answer(true);
            // A number typed after a space is formatted in place, with nothing of the old text left.
            Phone.Type("etNumberNumber", " 77уа123456");
            Assert.Contains("text=\"77 УА 123456\"", Screen());
            Phone.Type("etNumberNumber", "77уа123456");
            Assert.Contains("text=\"77 УА 123456\"", Screen());
            Phone.Tap("btnGo");

            WaitFor("EnterFirstDriverLicenseView");
            Phone.Type("etNumberNumber", "12");
            Phone.Tap("btnGo");
            WaitFor("Введите корректный номер водительского удостоверения");
            Answer(true);
            Phone.Tap("btnSkip");
            WaitFor("выписанными на водителя");
            Answer(true);

            // The tour: its action button waits for the last page.
            var tour = WaitFor("WalkthroughView");
            Assert.Contains("btnDone text=\"Узнать штрафы\" enabled=false", tour);
            Phone.TapItem("lvPages", 5);
            Assert.Contains("btnDone text=\"Узнать штрафы\"\n", Screen());
            Phone.Tap("btnDone");

            Assert.StartsWith("MenuView", WaitFor("tvFineAmount text=\"500₽\""));
            // The service follows the vehicle passport only: it finds that car's fines, none by a licence.
            var fines = PhoneApi().GetFinesAsync().GetAwaiter().GetResult();
            Assert.Equal(new long[] { 1001, 1002 }, fines.Select(f => f.Id).OrderBy(id => id));
            // The plate typed on the first step is saved with the car.
            var auto = Phone.Run(() => Mvx.Resolve<IDocumentRepository>()).GetAutos().GetAwaiter().GetResult().Single();
            Assert.Equal("А123ВС77", auto.PlateNumber);
        }

        [Fact]
        public void TheTourLeavesTheFirstRunScreensBehind()
        {
            StartApp();
            EnterFirstDocuments();

            Phone.Back();
            Assert.StartsWith("(no activity)", Screen());
        }

        [Fact]
        public void UpdateTourIsShownOnceAfterAnUpdate()
        {
            StartApp();
            CompleteFirstRun("5002654321");
            // As an app version whose tour was version 1 left it.
            Phone.Run(() => Mvx.Resolve<IStorageService>().SetData(App.WalkthroughVersionKey, 1));
            StopApp();

            StartApp();
            var tour = WaitFor("WalkthroughUpdateView");
            Assert.Contains("tvPageTitle text=\"Скидка 50%\"", tour);
            Assert.Contains("btnDone text=\"Продолжить\"\n", tour);
            Phone.Tap("btnDone");
            Assert.StartsWith("MenuView", WaitFor("tvFineAmount"));
            Assert.Equal(WalkthroughUpdateViewModel.CurrentVersion, Phone.Run(() => Mvx.Resolve<IStorageService>().GetData<int>(App.WalkthroughVersionKey)));
            StopApp();

            StartApp();
            Assert.StartsWith("MenuView", WaitFor("tvFineAmount"));
            // Still the menu once the fines update has settled.
            Assert.StartsWith("MenuView", Screen());
        }
    }
}
