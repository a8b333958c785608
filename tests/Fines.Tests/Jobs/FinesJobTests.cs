/*
 * End-to-end tests that drive the Android app through the Phone helpers of PhoneTest and check the
 * fines screens against the fines service. Each test starts the app, completes the first run, then
 * taps, types and goes back. It asserts on the text dumps that Screen and WaitFor return, one line
 * per view with its id and attributes, indented by nesting. Changes at the service are made
 * through PhoneApi or the Service fixture, and the tests then wait for the screen to show them,
 * with a 20-second limit where they call Phone.WaitFor.
 */
using System;
using System.Linq;
using Android.App;
using Fines.Data.Models;
using Fines.Data.Services;
using Fines.Tests.Api;
using Gcm.Client;
using MvvmCross.Platform;
using Xunit;

namespace Fines.Tests.Jobs
{
    /// <summary>
    /// The fines list (unpaid, paid, refreshed from the service, a document's fines folded), a fine's
    /// details with its photos, adding a fine by its statement number, adding a document, push
    /// messages and their warning, and the analytics of these jobs. Each
    /// starts on a phone that went through the first run with the vehicle passport 77УА123456 (fines
    /// 1001 and 1002) and the licence 7701123456 (paid fine 1004). Each test has a service of its own,
    /// since paid fines stay paid and other tests pay fine 1001.
    /// </summary>
    public class FinesJobTests : PhoneTest
    {
        [Fact]
        public void ListsUnpaidAndPaidFinesAndRefreshesThemFromTheService()
        {
            // At start the unpaid list shows 1500₽ and no 1000₽, which is the amount of the
            // licence's paid fine 1004.
            StartApp();
            CompleteFirstRun();
            var unpaid = Screen();
            Assert.Contains("tvFinesTitle text=\"Неоплаченные штрафы\"", unpaid);
            Assert.Contains("tvFineAmount text=\"1500₽\"", unpaid);
            Assert.DoesNotContain("1000₽", unpaid);

            // Fine 1002 is marked paid at the service for this phone; a refresh brings that over.
            PhoneApi().MarkFineAsync(1002, FineStatus.Paid).GetAwaiter().GetResult();
            Phone.Tap("btnRefresh");
            // The refresh is asynchronous, so the test waits for 1500₽ to leave the screen, and a
            // failure reports the whole screen dump.
            Assert.True(Phone.WaitFor(s => !s.Contains("tvFineAmount text=\"1500₽\""), TimeSpan.FromSeconds(20)), Screen());
            Assert.Contains("tvFineAmount text=\"500₽\"", Screen());

            // The menu item at index 2 switches the list to paid fines.
            Phone.TapItem("lvMenuItems", 2);
            var paid = WaitFor("tvFineAmount text=\"1000₽\"");
            Assert.Contains("tvFinesTitle text=\"Оплаченные штрафы\"", paid);
            Assert.Contains("tvFineAmount text=\"1500₽\"", paid);
            Assert.DoesNotContain("tvFineAmount text=\"500₽\"", paid);
        }

        [Fact]
        public void FineDetailsShowStatusAmountDiscountAndPhotos()
        {
            StartApp();
            CompleteFirstRun();
            // Row 0 of lvAutoFines is the document's name, which folds the list when tapped, so
            // row 1 is its first fine.
            Phone.TapItem("lvAutoFines", 1);
            var details = WaitFor("ivPhoto image=bitmap 16x12");
            Assert.Contains("tvFineDescription text=\"Превышение скорости на 20-40 км/ч\"", details);
            // An unpaid fine has no status to show: "-" with the view gone. The paid fine below
            // shows "оплачен" and hides its discount instead.
            Assert.Contains("tvFineStatus text=\"-\" visibility=gone", details);
            Assert.Contains("tvFineAmount text=\"500₽\"", details);
            Assert.Contains("tvFineDiscount text=\"250₽\"", details);
            // Both photos must be loaded: two ivPhoto lines of 16x12 in one dump.
            Assert.Equal(2, Screen().Split('\n').Count(l => l.Contains("ivPhoto image=bitmap 16x12")));

            Phone.Back();
            Phone.TapItem("lvMenuItems", 2);
            WaitFor("tvFineStatus text=\"оплачен\"");
            Phone.TapItem("lvDriverFines", 1);
            WaitFor("FineDetailsView");
            var paid = WaitFor("tvFineStatus text=\"оплачен\"");
            Assert.Contains("tvFineAmount text=\"1000₽\"", paid);
            Assert.Contains("tvFineDiscount visibility=gone", paid);
        }

        [Fact]
        public void AddsAFineByItsStatementNumberAndRefusesAWrongOne()
        {
            StartApp();
            CompleteFirstRun();
            Phone.Tap("btnAddFine");
            WaitFor("CustomFineView");

            Phone.Type("etStatementNumber", "123");
            Phone.Tap("btnFindFine");
            // A three-digit number is refused with an alert, and Answer(true) replies to it before
            // the right number is typed.
            WaitFor("Неверный номер постановления");
            Answer(true);

            Phone.Type("etStatementNumber", "18810178250101000066");
            Phone.Tap("btnFindFine");
            WaitFor("ConfirmPaymentView");
            // The service now counts fine 1006 among this phone's fines.
            var fines = PhoneApi().GetFinesAsync().GetAwaiter().GetResult();
            Assert.Contains(fines, f => f.Id == 1006);
        }

        [Fact]
        public void ADocumentsFinesFoldOnATapOnItsNameAndStayFoldedAfterARestart()
        {
            StartApp();
            CompleteFirstRun();
            Phone.TapItem("lvAutoFines", 0);
            // Tapping the document row hides every fine amount under it.
            Assert.True(Phone.WaitFor(s => !s.Contains("tvFineAmount"), TimeSpan.FromSeconds(20)), Screen());

            // After StopApp and StartApp the list comes up still folded, so the fold is kept
            // across runs, and a second tap unfolds it.
            StopApp();
            StartApp();
            WaitFor("tvDocumentName text=\"Мой автомобиль\"");
            Assert.DoesNotContain("tvFineAmount", Screen());
            Phone.TapItem("lvAutoFines", 0);
            WaitFor("tvFineAmount text=\"1500₽\"");
        }

        [Fact]
        public void AFineAddedByItsNumberAndPaidIsListedUnderAllPaid()
        {
            StartApp();
            CompleteFirstRun();
            // 1005 is on the licence 5002654321, which this phone does not have.
            Phone.Tap("btnAddFine");
            WaitFor("CustomFineView");
            Phone.Type("etStatementNumber", "18810150250101000055");
            Phone.Tap("btnFindFine");
            WaitFor("ConfirmPaymentView");
            // Payment goes through the API and the fixture's test endpoint rather than the
            // screens: a transaction for fine 1005, then the provider's "Paid" verdict.
            var transaction = PhoneApi().CreateTransactionAsync(new long[] { 1005 }).GetAwaiter().GetResult();
            Service.SetPayStateAsync(transaction.TransactionId, "Paid").GetAwaiter().GetResult();

            Phone.Back();
            WaitFor("MenuView");
            Phone.TapItem("lvMenuItems", 2);
            Phone.Tap("btnRefresh");
            // The nested wait needs at least one row with a date under lvCustomFines, matched by
            // the dump's indentation.
            var paid = WaitFor("lvCustomFines\n            LinearLayout\n              TextView tvFineDate");
            Assert.Contains("tvCustomFines text=\"Все оплаченные\"", paid);
            Assert.Contains("tvFineAmount text=\"3000₽\"", paid);
        }

        [Fact]
        public void AddDocumentOpensMyDocuments()
        {
            StartApp();
            CompleteFirstRun();
            Phone.Tap("btnAddDocument");
            WaitFor("fragments: MyDocumentsView");
        }

        [Fact]
        public void APhoneWithoutGoogleServicesWarnsThatPushMessagesAreOff()
        {
            // This is set before StartApp, so the app starts on a phone without Google services.
            GcmClient.GoogleServices = false;
            StartApp();
            CompleteFirstRun();
            // The trailing line break makes the warning's text end exactly there.
            Assert.Contains("tvPushWarning text=\"Push-уведомления отключены\"\n", Screen());
            Phone.Tap("tvPushWarning");
            WaitFor("alert \"Push-уведомления отключены\": Чтобы получать уведомления о новых штрафах");
        }

        [Fact]
        public void PushTokenReachesTheServiceAndAPushMessageOpensTheFinesList()
        {
            StartApp();
            CompleteFirstRun();
            // The token is stored once the service has accepted it.
            Assert.True(Phone.WaitFor(_ => Phone.Run(() =>
            {
                // The check runs through Phone.Run and passes once a non-empty GCM token equals
                // the one stored under "deviceToken".
                var token = GcmClient.GetRegistrationId(Application.Context);
                return token != "" && token == Mvx.Resolve<IStorageService>().GetData<string>("deviceToken");
            }), TimeSpan.FromSeconds(20)));

            // The message is about a change at the service: fine 1002 is now paid.
            Phone.TapItem("lvAutoFines", 1);
            WaitFor("FineDetailsView");
            PhoneApi().MarkFineAsync(1002, FineStatus.Paid).GetAwaiter().GetResult();
            Phone.Broadcast(AndroidHost.Program.PushMessage("Статус штрафа изменился"));
            // The notification shows the app's title before the message text.
            WaitFor("notification 0: Штрафы ГИБДД: Статус штрафа изменился");

            // Its tap opens the unpaid fines list, updated from the service.
            Phone.TapNotification(0);
            // StartsWith("MenuView") requires the menu at the top of the dump, and the amounts
            // show the list was refreshed after 1002 was paid.
            Assert.True(Phone.WaitFor(s => s.StartsWith("MenuView") && s.Contains("tvFineAmount text=\"500₽\"")
                && !s.Contains("tvFineAmount text=\"1500₽\""),
                TimeSpan.FromSeconds(20)), Screen());
            var list = Screen();
            Assert.Contains("tvFinesTitle text=\"Неоплаченные штрафы\"", list);
            // The tapped notification is gone.
            Assert.DoesNotContain("notification 0", list);
        }

        [Fact]
        public void EventsOfTheFinesJobsReachTheAnalyticsSdks()
        {
            // Logged collects the log lines written while these steps run, where the SDK calls
            // appear as JNIEnv lines.
            var lines = Logged(() =>
            {
                StartApp();
                CompleteFirstRun();
                Phone.Tap("btnAddFine");
                WaitFor("CustomFineView");
            });

            // The list reports Fines.ViewList with a NotPaid filter, and opening CustomFineView
            // reports CustomFine.Init to both SDKs.
            Assert.Contains(lines, l => l.StartsWith("D/JNIEnv: CallStaticVoidMethod com/yandex/metrica/YandexMetrica.reportEvent(Ljava/lang/String;Ljava/lang/String;)V (\"Fines.ViewList\"")
                && l.Contains("\"Filter\":\"NotPaid\""));
            Assert.Contains("D/JNIEnv: CallStaticVoidMethod com/yandex/metrica/YandexMetrica.reportEvent(Ljava/lang/String;)V (\"CustomFine.Init\")", lines);
            Assert.Contains("D/JNIEnv: CallStaticVoidMethod com/dalnonix/Dalnonix.trackEvent(Ljava/lang/String;)V (\"CustomFine.Init\")", lines);
        }
    }
}
