/*
 * These tests drive ConfirmPaymentViewModel and PaymentFormViewModel through the real FinesApi
 * against a FinesServiceFixture created for each test. The constructor registers two autos, so the
 * service has fines to list. The tests then create transactions and follow navigation through the
 * recording presenter from a Mark they take first. FakeUserInteraction records dialogs and
 * RecordingMarks records marks. Dispose stops the per-test service and resets the static ApiRoot
 * to the shared fixture's Root.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Fines.Api;
using Fines.Core.ViewModels;
using Fines.Data.Models;
using Fines.Data.Repositories;
using Fines.Tests.Api;
using MvvmCross.Core.ViewModels;
using Xunit;

namespace Fines.Tests.Core
{
    /// <summary>
    /// The payment screens against the FinesService replacement. Each test has a register of its own,
    /// since these tests pay fines that the API tests expect unpaid; the shared service's address is
    /// put back afterwards.
    /// </summary>
    [Collection("FinesService")]
    public class PaymentTests : IDisposable
    {
        /// <summary>
        /// The shared fixture is kept only to read its Root in Dispose.
        /// </summary>
        private readonly FinesServiceFixture _shared;
        /// <summary>
        /// Field initialisers run before the constructor body, so this service exists when _api is
        /// built from its Device.
        /// </summary>
        private readonly FinesServiceFixture _service = new FinesServiceFixture();
        /// <summary>
        /// Reading the getter also registers the presenter in Mvx again before any view model
        /// navigates.
        /// </summary>
        private readonly RecordingPresenter _presenter = CoreKit.Presenter;
        private readonly FakeUserInteraction _dialogs = new FakeUserInteraction();
        private readonly FinesApi _api;

        public PaymentTests(FinesServiceFixture shared)
        {
            _shared = shared;
            _api = new FinesApi(_service.Device);
            // Wait is used because a constructor cannot await. If registration fails, the test
            // fails before its body runs.
            _api.SetAutosAsync(new[] { new Auto { PassportNumber = "77УА123456", PlateNumber = "А123ВС77" }, new Auto("50ТС654321") }).Wait();
        }

        public void Dispose()
        {
            _service.Dispose();
            // ApiRoot is static, so leaving it pointed at the disposed service would break the
            // shared fixture's other tests.
            FinesApi.ApiRoot = _shared.Root;
        }

        [Fact]
        public async Task ConfirmationShowsTheServiceTotalsAndPassesOnlyPayableFinesToTheForm()
        {
            var fines = await _api.GetFinesAsync();
            // The confirmation screen reads the fines from StoredFines, built here from the
            // service's own list.
            var confirm = new ConfirmPaymentViewModel(_api, _dialogs, new StoredFines(fines), new NoCards(), new FakeSecurity());
            var mark = _presenter.Mark();

            // 1001 has a live discount (500 → 250); 1003 cannot be paid. The fee is 2%, at least 30.
            confirm.Init("1001,1003");
            // Init starts the loading in the background; the test waits until IsLoading clears.
            await CoreKit.Until(() => !confirm.IsLoading, seconds: 15);

            Assert.Equal(250m, confirm.DiscountAmount);
            // Worked numbers: 2% of the discounted 250 is 5, which is below the minimum, so the
            // fee is 30. The total is then 250 + 30 = 280.
            Assert.Equal(30m, confirm.FeeAmount);
            Assert.Equal(280m, confirm.TotalAmount);
            Assert.True(confirm.HasDiscount);
            Assert.True(confirm.HasDisabled);
            Assert.False(confirm.HasWarnings);
            // Each entry is id:enabled:discounted. Fine 1003 is disabled and has no discounted
            // amount, so its last part is empty.
            Assert.Equal(new[] { "1001:True:250", "1003:False:" }, confirm.Fines.Select(f => f.Id + ":" + f.Enabled + ":" + f.DiscountedAmount));

            // A payer name is required before the form opens.
            confirm.PayerName = " ";
            // A whitespace-only name is refused with one alert, and the form is not shown.
            confirm.ConfirmCommand.Execute(null);
            await CoreKit.Until(() => _dialogs.Alerts.Count == 1);
            confirm.PayerName = "Иванов Иван Иванович";
            confirm.ConfirmCommand.Execute(null);

            // Only the first payment-form show after the mark counts; its parameters arrive as
            // strings.
            var form = (await _presenter.WaitForShow<PaymentFormViewModel>(mark)).ParameterValues;
            // The total is written with two decimals, and only payable fine 1001 is passed on.
            Assert.Equal("280.00", form["Amount"]);
            Assert.Equal("1001", form["FineIds"]);
            Assert.Equal("1", form["FinesCount"]);
            Assert.Equal("Иванов Иван Иванович", form["PayerName"]);
        }

        /// <summary>
        /// Creates a transaction for one fine on the service, then fills the form's navigation from
        /// the result using invariant formatting. It runs FormReady, waits for loading to end and
        /// then signals InProgress, leaving the form waiting on the pay state.
        /// </summary>
        private async Task<(PaymentFormViewModel Form, long TransactionId)> OpenForm(long fineId, RecordingMarks marks)
        {
            var created = await _api.CreateTransactionAsync(new[] { fineId });
            // This security reports secure storage as available.
            var form = new PaymentFormViewModel(_dialogs, _api, new FakeSecurity { Available = true }, marks);
            form.Init(new PaymentNavigation
            {
                TransactionId = created.TransactionId,
                FineIds = fineId.ToString(CultureInfo.InvariantCulture),
                FinesCount = 1,
                Amount = created.TotalAmount.ToString("0.00", CultureInfo.InvariantCulture),
                FeeAmount = created.FeeAmount,
                PayerName = "Иванов Иван Иванович",
                MonetaId = created.MonetaAccountId,
                MonetaCurrencyCode = created.MonetaAccountCurrencyCode,
                MonetaPaymentIds = created.MonetaPaymentIds,
                Signature = created.MonetaSignature
            });
            form.FormReadyCommand.Execute(null);
            await CoreKit.Until(() => !form.IsLoading);
            form.InProgressCommand.Execute(null);
            return (form, created.TransactionId);
        }

        [Fact]
        public async Task PaymentFormWaitsForTheProviderAndEndsOnItsVerdict()
        {
            var marks = new RecordingMarks();
            var mark = _presenter.Mark();

            // Refused: the provider's refusal is shown and the form closes; nothing is marked.
            var refused = await OpenForm(1001, marks);
            // For 1.5 s the pay state stays unset, and no alert may appear during that time.
            await Task.Delay(1500);
            Assert.Empty(_dialogs.Alerts);
            await _service.SetPayStateAsync(refused.TransactionId, "Error");
            // The test waits for a close hint aimed at this exact form instance.
            await _presenter.WaitFor<MvxClosePresentationHint>(mark, h => h.ViewModelToClose == refused.Form);
            // Exactly one alert, holding the refusal, was shown.
            Assert.Equal("Оплата не прошла: Оплата не была произведена. Штраф не будет погашен.", Assert.Single(_dialogs.Alerts));

            // Paid: the fine is marked paid, and the form, having an invoice, offers to save the card.
            var paid = await OpenForm(1002, marks);
            Assert.Contains("&operationId=", paid.Form.FormUrl);
            await _service.SetPayStateAsync(paid.TransactionId, "Paid");
            // The card prompt is matched by the transaction id, formatted with the invariant
            // culture.
            await _presenter.WaitForShow<LinkCardConfirmViewModel>(mark, p => p["transactionId"] == paid.TransactionId.ToString(CultureInfo.InvariantCulture));
            // Only the paid fine was marked; the refused transaction added nothing.
            Assert.Equal(new[] { "1002:Paid" }, marks.Marks);
        }

        /// <summary>The fines the phone holds, for the confirmation screen.</summary>
        private class StoredFines : IFineRepository
        {
            private readonly Fine[] _fines;

            public StoredFines(Fine[] fines)
            {
                _fines = fines;
            }

            /// <summary>
            /// The stored fines are filtered in array order; requested ids that are not present are
            /// skipped.
            /// </summary>
            public Task<List<Fine>> GetFines(long[] ids) => Task.FromResult(_fines.Where(f => ids.Contains(f.Id)).ToList());
            /// <summary>
            /// Every other member throws, because the confirmation screen is expected only to read
            /// fines by id.
            /// </summary>
            public Task SetAll(Fine[] fines) => throw new NotSupportedException();
            public Task<List<Fine>> GetFines(Auto[] autos, FineStatus statuses) => throw new NotSupportedException();
            public Task<List<Fine>> GetFines(Driver[] drivers, FineStatus statuses) => throw new NotSupportedException();
            public Task<List<Fine>> GetCustomFines(FineStatus statuses) => throw new NotSupportedException();
            public Task<int> GetFinesCount(FineStatus statuses) => throw new NotSupportedException();
            public Task<Fine> FindFine(long id) => throw new NotSupportedException();
            public Task MarkFines(long[] fineIds, FineStatus status) => throw new NotSupportedException();
            public Task ApplyAndDeleteMark(FineMarkQueue mark) => throw new NotSupportedException();
            public Task<FineMarkQueue> GetNextMarkQueueItem() => throw new NotSupportedException();
            public void SetTemporaryFines(Fine[] fines) => throw new NotSupportedException();
            public Task<List<long>> GetFineAndDuplicateIds(long fineId) => throw new NotSupportedException();
            public Task SetFinePhotoUrls(long fineId, string[] urls) => throw new NotSupportedException();
        }

        private class NoCards : IPaymentCardRepository
        {
            /// <summary>
            /// Reports that no cards are saved; the other members throw.
            /// </summary>
            public Task<bool> HasPaymentCardsAsync() => Task.FromResult(false);
            public Task<List<PaymentCard>> GetPaymentCardsAsync() => throw new NotSupportedException();
            public Task<int> AddPaymentCardAsync(string cardName) => throw new NotSupportedException();
            public Task DeletePaymentCardAsync(int cardId) => throw new NotSupportedException();
            public Task ClearAsync() => throw new NotSupportedException();
        }
    }
}
