/*
 * Walks the app's payment screens end to end against the test fine service. Each test starts the
 * app, completes the first run and then pays fines 1001 and 1002 by the form, by a saved card with
 * its PIN, or under the device lock. The private helpers build on each other: StartPayment opens
 * the confirmation for a list item, OpenTheForm confirms with a payer name and returns the
 * transaction id read from the form URL, and PayWithTheForm marks that transaction paid on the
 * service. StartWithASavedCard and StartPayingWithASavedCard link a card first. Results are
 * checked on the screen text and on the service.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Platform;
using Xunit;

namespace Fines.Tests.Jobs
{
    /// <summary>
    /// Paying fines: a document's fines from the list, the confirmation (with fines it can't pay, and
    /// the agreement), the payment form, linking the card with its PIN, paying with the saved card (PIN
    /// or device lock), the success screen with the bill, a paid fine's payment and receipt, and the
    /// saved cards list. Each phone went through the first run with the vehicle passport 77УА123456,
    /// whose fines are 1001 (3 days old, 500 discounted to 250; item 1 of the list) and 1002 (40 days
    /// old, 1500; item 2).
    /// </summary>
    public class PaymentJobTests : PhoneTest
    {
        [Fact]
        public void ConfirmingShowsTheFinesAndAmountsAndRefusesAnEmptyPayerName()
        {
            StartApp();
            CompleteFirstRun();
            StartPayment(1);

            // 1001 with its discount; the fee is 2% of 250, at least 30.
            var screen = WaitFor("btnConfirm text=\"Оплатить\"\n");
            // The discounted 250 plus the fee: 2% of 250 is 5, below the minimum of 30, so the
            // total is 250 + 30 = 280.
            Assert.Contains("tvTotal text=\"280₽\"", screen);
            Assert.Contains("tvStatementNumber text=\"18810177250101000011\"\n        TextView tvAmount text=\"500₽\"\n        TextView tvDiscountedAmount text=\"250₽\"", screen);
            Assert.Contains("tvDiscount text=\"250₽\"", screen);
            Assert.Contains("tvFee text=\"30₽\"", screen);

            // An empty payer name keeps the user on the confirmation after the alert.
            Phone.Type("etPayerName", "");
            Phone.Tap("btnConfirm");
            WaitFor("Введите ФИО плательщика");
            Answer(true);
            Assert.Contains("ConfirmPaymentView", Screen());

            Phone.Type("etPayerName", "Иванов Иван Иванович");
            Phone.Tap("btnConfirm");
            WaitFor("PaymentFormView");
            // The service suggests the name it was given for the phone's next payment.
            Assert.True(SpinWait.SpinUntil(() => SuggestedPayerName() == "Иванов Иван Иванович", TimeSpan.FromSeconds(10)));
            Phone.Back();
            WaitFor("FineDetailsView");
        }

        [Fact]
        public void ADocumentsFinesArePaidFromTheList()
        {
            StartApp();
            CompleteFirstRun();
            Phone.Tap("btnPayDocument");

            // 1001 with its discount and 1002; the fee is 2% of 1750.
            var screen = WaitFor("btnConfirm text=\"Оплатить\"\n");
            Assert.Contains("tvStatementNumber text=\"18810177250101000011\"", screen);
            Assert.Contains("tvStatementNumber text=\"18810177250101000022\"", screen);
            // 1001 at 250 plus 1002 at 1500 make 1750; 2% of that is 35, above the minimum, so the
            // total is 1785.
            Assert.Contains("tvTotal text=\"1785₽\"", screen);
        }

        [Fact]
        public void PaymentFormWaitsForTheServiceAndShowsTheFailure()
        {
            StartApp();
            CompleteFirstRun();
            // This is the first transaction of the test's service, so its id is 1.
            Assert.Equal(1, OpenTheForm(1));

            var screen = Screen();
            Assert.Contains("wvPaymentForm url=\"https://www.moneta.ru/assistant.widget?MNT_ID=31400182&MNT_TRANSACTION_ID=1&", screen);
            // The form URL carries the total of 280 with two decimals.
            Assert.Contains("&MNT_AMOUNT=280.00&", screen);
            // An Error state from the service makes the app show the failure and leave the fine
            // unpaid.
            SetPayState(1, "Error");

            WaitFor("Оплата не была произведена. Штраф не будет погашен.");
            Answer(true);
            WaitFor("FineDetailsView");
            Assert.Equal(FineStatus.NotPaid, StatusOnService(1001));
        }

        [Fact]
        public void AfterAPaidFormTheCardIsLinkedWithANewPin()
        {
            StartApp();
            CompleteFirstRun();
            PayWithTheForm(1);

            WaitFor("LinkCardConfirmView");
            Phone.Tap("btnSaveCard");
            WaitFor("dialog \"Пин-код\"");
            Phone.Type("et_password1", "12345");
            Phone.Type("et_password2", "12346");
            // The mismatch shows as soon as the second field differs; once both are equal, linking
            // goes on without any further tap.
            Assert.Contains("tv_error text=\"Пин-коды не совпадают\"", Screen());
            Phone.Type("et_password2", "12345");

            WaitFor("SuccessPaymentView");
            Assert.Equal(new[] { "Card *0001" }, Cards());
            Assert.Equal(FineStatus.Paid, StatusOnService(1001));
        }

        [Fact]
        public void PayingWithASavedCardChecksItsPin()
        {
            StartPayingWithASavedCard("12345");
            PayWithTheCard();
            Phone.Type("et_pin", "54321");
            Phone.Tap("btn_pin_ok");
            // The first wrong PIN already reports 5 tries left; the correct PIN then goes on to
            // the token payment.
            WaitFor("Неверный пин-код, осталось попыток: 5");
            Answer(true);

            Phone.TapItem("lvCards", 0);
            Phone.Type("et_pin", "12345");
            Phone.Tap("btn_pin_ok");
            Assert.Contains("PaymentWithTokenView", WaitFor("Ожидание оплаты"));
            // The second payment of this service.
            SetPayState(2, "Paid");

            WaitFor("SuccessPaymentView");
            Assert.Equal(FineStatus.Paid, StatusOnService(1001));
        }

        [Fact]
        public void TooManyWrongPinsWipeTheSavedCards()
        {
            StartPayingWithASavedCard("12345");
            PayWithTheCard();
            // Five wrong PINs report 5 down to 1 tries left, each reopening the PIN prompt from
            // the card list; the sixth wrong PIN wipes the cards.
            for (var left = 5; left > 0; left--)
            {
                Phone.Type("et_pin", "54321");
                Phone.Tap("btn_pin_ok");
                WaitFor("осталось попыток: " + left);
                Answer(true);
                Phone.TapItem("lvCards", 0);
            }
            Phone.Type("et_pin", "54321");
            Phone.Tap("btn_pin_ok");
            WaitFor("Вы исчерпали все попытки верного ввода пин-кода. Все карты будут удалены");
            Answer(true);

            // With no saved card left, the app falls back to the payment form.
            WaitFor("PaymentFormView");
            Assert.Empty(Cards());
            Phone.Back();
            WaitFor("FineDetailsView");
        }

        [Fact]
        public void PayingWithASavedCardAsksForTheDeviceLockWhereThePhoneHasOne()
        {
            // This is set before the card is saved, so StartWithASavedCard gets null and the card
            // is linked under the device lock without a PIN dialog.
            KeyguardManager.KeyguardSecure = true;
            StartPayingWithASavedCard(null);
            Phone.TapItem("lvCards", 0);
            WaitFor("system screen: android.app.action.CONFIRM_DEVICE_CREDENTIAL");
            // Cancelling the system screen returns to the card choice with nothing paid.
            Answer(false);
            var screen = Screen();
            Assert.StartsWith("SelectPaymentCardView", screen);
            Assert.DoesNotContain("system screen", screen);

            Phone.TapItem("lvCards", 0);
            WaitFor("system screen");
            Answer(true);
            Assert.Contains("PaymentWithTokenView", WaitFor("Ожидание оплаты"));
            // Transaction 1 paid fine 1002 when the card was saved, so this payment is transaction
            // 2.
            SetPayState(2, "Paid");

            WaitFor("SuccessPaymentView");
            Assert.Equal(FineStatus.Paid, StatusOnService(1001));
        }

        [Fact]
        public void SuccessScreenSendsTheBillToTheAddressGiven()
        {
            PayWithoutSavingTheCard();
            Phone.Tap("btnSendBill");
            WaitFor("Укажите e-mail");
            // An empty address sends nothing, so no confirmation appears.
            Answer(true, "");
            Assert.DoesNotContain("Квитанция отправлена", Screen());

            Phone.Tap("btnSendBill");
            WaitFor("Укажите e-mail");
            Answer(true, "ivanov@example.ru");
            WaitFor("Квитанция отправлена на ivanov@example.ru");
            Answer(true);
            Phone.Tap("btnClose");
            WaitFor("FineDetailsView");
        }

        [Fact]
        public void PaidFineShowsItsPaymentAndSendsItsReceipt()
        {
            PayWithoutSavingTheCard();
            Phone.Tap("btnClose");
            // After the success screen, the details view hides the pay button.
            WaitFor("btnPay text=\"Оплатить\" visibility=gone");

            // The payment comes with the next update from the service.
            Phone.Back();
            WaitFor("MenuView");
            // The refresh brings the payment's details from the service, and the menu's item 2
            // then shows the fine as paid.
            Phone.Tap("btnRefresh");
            Phone.TapItem("lvMenuItems", 2);
            WaitFor("tvFineStatus text=\"оплачен\"");
            Phone.TapItem("lvAutoFines", 1);
            var details = WaitFor("tvPaymentId text=\"900000001\"");
            Assert.Contains("tvPaymentProvider text=\"MONETA.RU\"", details);
            Assert.Contains("tvPaymentPhone text=\"+7 (800) 000-00-00\"", details);
            Assert.Contains("btnPay text=\"Оплатить\" visibility=gone", details);

            Phone.Tap("btnRequestBill");
            WaitFor("Укажите e-mail");
            // An address without @ is refused with a failure message; the next try, with a full
            // address, goes through.
            Answer(true, "ivanov");
            WaitFor("Не удалось отправить квитанцию");
            Answer(true);
            Phone.Tap("btnRequestBill");
            WaitFor("Укажите e-mail");
            Answer(true, "ivanov@example.ru");
            WaitFor("Квитанция отправлена на ivanov@example.ru");
        }

        [Fact]
        public void ConfirmationMarksFinesThatCannotBePaidAndOpensTheAgreementOverIt()
        {
            StartApp();
            CompleteFirstRun();
            // 1002 is paid elsewhere; the phone still lists it, and the car's fines are paid together.
            SetPayState(PhoneApi().CreateTransactionAsync(new long[] { 1002 }).GetAwaiter().GetResult().TransactionId, "Paid");
            Phone.Tap("btnPayDocument");

            var screen = WaitFor("btnConfirm text=\"Оплатить\"\n");
            Assert.Contains("tvDisabledNotice text=\"Отмеченные штрафы сейчас нельзя оплатить, они не войдут в платёж\"\n", screen);
            // Only 1001 is paid: 250 plus the minimum fee of 30 gives 280, the same as for 1001
            // alone.
            Assert.Contains("tvTotal text=\"280₽\"", screen);
            var marked = screen.IndexOf("tvFineDisabled text=\"Нельзя оплатить\"\n");
            // The not-payable marker appears once, after 1002's statement number, so only 1002 is
            // marked.
            Assert.True(marked > screen.IndexOf("18810177250101000022") && marked == screen.LastIndexOf("tvFineDisabled text=\"Нельзя оплатить\"\n"), screen);

            Phone.Tap("tvUserAgreement");
            screen = WaitFor("fragments: HtmlContentView");
            // The agreement opens as a fragment over the confirmation, and Back removes only that
            // fragment.
            Assert.StartsWith("ConfirmPaymentView", screen);
            Assert.Contains("wvHtmlContent url=\"https://payments.example/content/agreement.html\"", screen);
            Phone.Back();
            screen = Screen();
            Assert.StartsWith("ConfirmPaymentView", screen);
            Assert.DoesNotContain("HtmlContentView", screen);

            Phone.Tap("btnCancel");
            WaitFor("MenuView");
        }

        [Fact]
        public void SavedCardsAreListedAndOneCanBeDeleted()
        {
            // The card is linked with PIN 12345 after paying fine 1002.
            StartWithASavedCard("12345");
            Phone.TapItem("lvMenuItems", 5);

            var screen = WaitFor("tvCardName");
            Assert.Contains("CardsListView", screen);
            Assert.Contains("lvPaymentCards\n            TextView tvCardName text=\"Card *0001\"", screen);
            // Deleting the only card from the long-press menu leaves the list empty, both on
            // screen and in the repository.
            Phone.LongPressItem("lvPaymentCards", 0);
            Phone.PickMenuEntry("Удалить");

            WaitFor("tvNoCards text=\"Нет сохраненных карт\"\n");
            Assert.Empty(Cards());
        }

        /// <summary>From the fines list's item through the fine's details to the confirmation.</summary>
        private void StartPayment(int item)
        {
            Phone.TapItem("lvAutoFines", item);
            // The newline right after the text rules out a button with visibility=gone or
            // enabled=false, since those add attributes to the same line.
            WaitFor("btnPay text=\"Оплатить\"\n");
            Phone.Tap("btnPay");
            WaitFor("ConfirmPaymentView");
        }

        /// <summary>Confirms paying the item's fine, on to the form waiting for the payment; returns its transaction.</summary>
        private long OpenTheForm(int item)
        {
            StartPayment(item);
            WaitFor("btnConfirm text=\"Оплатить\"\n");
            Phone.Type("etPayerName", "Иванов Иван Иванович");
            Phone.Tap("btnConfirm");
            var screen = WaitFor("Ожидание оплаты");
            // The MNT_TRANSACTION_ID parameter in the form URL holds the transaction id; Groups[1]
            // is its digits.
            return long.Parse(Regex.Match(screen, "MNT_TRANSACTION_ID=(\\d+)").Groups[1].Value);
        }

        /// <summary>Pays the item's fine with the form, which the service then reports paid.</summary>
        private void PayWithTheForm(int item)
        {
            // Once the transaction is marked Paid on the service, the app moves on from the form
            // to linking the card.
            SetPayState(OpenTheForm(item), "Paid");
        }

        /// <summary>After the first run, 1001 paid with the form without saving the card: on the success screen.</summary>
        private void PayWithoutSavingTheCard()
        {
            StartApp();
            CompleteFirstRun();
            PayWithTheForm(1);
            WaitFor("LinkCardConfirmView");
            // Skipping asks for confirmation first; answering yes goes on to the success screen.
            Phone.Tap("btnSkip");
            WaitFor("Если вы не сохраните карту");
            Answer(true);
            WaitFor("SuccessPaymentView");
        }

        /// <summary>
        /// 1002 paid with the form and its card saved (with that PIN, or none under the device lock),
        /// back on the fines list.
        /// </summary>
        private void StartWithASavedCard(string pin)
        {
            StartApp();
            CompleteFirstRun();
            // Item 2 is fine 1002, so 1001 stays unpaid for the card payment that follows.
            PayWithTheForm(2);
            WaitFor("LinkCardConfirmView");
            Phone.Tap("btnSaveCard");
            if (pin != null)
            {
                WaitFor("dialog \"Пин-код\"");
                Phone.Type("et_password1", pin);
                Phone.Type("et_password2", pin);
            }
            WaitFor("SuccessPaymentView");
            Phone.Tap("btnClose");
            WaitFor("FineDetailsView");
            Phone.Back();
            WaitFor("MenuView");
        }

        /// <summary>With a saved card, 1001's payment confirmed: on the choice of the card.</summary>
        private void StartPayingWithASavedCard(string pin)
        {
            StartWithASavedCard(pin);
            StartPayment(1);
            WaitFor("btnConfirm text=\"Оплатить\"\n");
            Phone.Tap("btnConfirm");
            Assert.Contains("SelectPaymentCardView", WaitFor("tvCardName text=\"Card *0001\""));
        }

        /// <summary>Chooses the saved card; its PIN is asked.</summary>
        private void PayWithTheCard()
        {
            Phone.TapItem("lvCards", 0);
            // 280.00 is 1001's 250 plus the fee of 30.
            WaitFor("для подтверждения оплаты 280.00 р. по карте Card *0001");
        }

        /// <summary>
        /// Blocks on the service call, so each step finishes before the test goes on.
        /// </summary>
        private void SetPayState(long transactionId, string state) => Service.SetPayStateAsync(transactionId, state).GetAwaiter().GetResult();

        private FineStatus StatusOnService(long fineId) => PhoneApi().GetFinesAsync().GetAwaiter().GetResult().Single(f => f.Id == fineId).Status;

        /// <summary>
        /// Each call creates a new transaction for 1002 on the service, only to read the payer name
        /// it suggests.
        /// </summary>
        private string SuggestedPayerName() => PhoneApi().CreateTransactionAsync(new long[] { 1002 }).GetAwaiter().GetResult().SuggestionPayerName;

        /// <summary>
        /// Reads the saved cards from the app's own repository, resolved through Phone.Run.
        /// </summary>
        private string[] Cards() =>
            Phone.Run(() => Mvx.Resolve<IPaymentCardRepository>()).GetPaymentCardsAsync().GetAwaiter().GetResult().Select(c => c.Name).ToArray();
    }
}
