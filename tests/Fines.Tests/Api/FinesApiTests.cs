/*
 * Drives FinesApi over HTTP against the service that FinesServiceFixture starts, with one fixture
 * shared by the whole "FinesService" collection. A fresh device secret per test keeps documents,
 * marks, push tokens and stored cards apart. The fines themselves come from the service's register
 * and are the same for every phone. The tests cover, in turn, which fines a phone's documents
 * bring, adding a fine by its UIN, per-phone marks, transaction totals, and the payment flow, in
 * which the fixture posts the provider's verdict. The last test checks how error replies and an
 * unreachable server surface as ApiException.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Fines.Api;
using Fines.Api.Models;
using Fines.Data.Models;
using Xunit;

namespace Fines.Tests.Api
{
    /// <summary>
    /// FinesApi against the running FinesService replacement. Each test is a new phone; the
    /// payment test pays fines 1001 and 1006 of the register, which the other tests leave alone.
    /// </summary>
    [Collection("FinesService")]
    public class FinesApiTests
    {
        /// <summary>
        /// xUnit injects this for the collection; it supplies fresh devices and posts payment
        /// verdicts to the service.
        /// </summary>
        private readonly FinesServiceFixture _fixture;

        public FinesApiTests(FinesServiceFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// The secret is one the service has never seen, so the phone starts with no documents,
        /// marks or cards.
        /// </summary>
        private FinesApi NewPhone()
        {
            return new FinesApi(_fixture.NewDevice());
        }

        /// <summary>
        /// Both lists are sent at once, and callers await the combined task, so both are stored
        /// before the next request.
        /// </summary>
        private static Task SetAllDocuments(FinesApi api)
        {
            return Task.WhenAll(
                api.SetAutosAsync(new[] { new Auto { PassportNumber = "77УА123456", PlateNumber = "А123ВС77" }, new Auto("50ТС654321") }),
                api.SetDriversAsync(new[] { new Driver("7701123456"), new Driver("5002654321") }));
        }

        [Fact]
        public async Task DocumentsChooseTheFinesThePhoneGets()
        {
            var api = NewPhone();
            await api.SetPushTokenAsync("push-token");
            await api.SetAutosAsync(new[] { new Auto { PassportNumber = "77УА123456", PlateNumber = "А123ВС77" }, new Auto("50ТС654321") });
            await api.SetDriversAsync(new[] { new Driver("7701123456") });

            var fines = await api.GetFinesAsync();

            // The ids are sorted before comparing, so the order the service returns them in does
            // not matter.
            Assert.Equal(new long[] { 1001, 1002, 1003, 1004 }, fines.Select(f => f.Id).OrderBy(id => id));
            var expired = fines.Single(f => f.Id == 1002);
            Assert.Equal(1500m, expired.Amount);
            // This is half of the 1500 amount.
            Assert.Equal(750m, expired.AmountAfterDiscount);
            // The discount lasts 20 days from the decision, 40 days ago for this fine.
            Assert.Equal(expired.Date.AddDays(20), expired.DiscountUntil);
            // It is false because DiscountUntil, 20 days after the decision, has already passed.
            Assert.False(expired.HasDiscount);
            Assert.Equal("77УА123456", expired.AutoPassportNumber);
            // This fine's photos are not ready yet, unlike those of 1001 further down.
            Assert.Equal(PhotosState.NotReady, expired.Photos.State);
            // Fine 1004 comes back paid from the register without any mark from this phone.
            Assert.Equal(FineStatus.Paid, fines.Single(f => f.Id == 1004).Status);

            await api.SetAutosAsync(new Auto[0]);
            // With no autos, only driver licence 7701123456 remains, and it brings just 1004, so
            // 1001 to 1003 came through the autos.
            Assert.Equal(new long[] { 1004 }, (await api.GetFinesAsync()).Select(f => f.Id));
            await api.SetDriversAsync(new Driver[0]);
            // A phone with no documents at all gets an empty list rather than an error.
            Assert.Empty(await api.GetFinesAsync());
        }

        [Fact]
        public async Task AddFindsAFineByItsUinAndPhotosAreServed()
        {
            var api = NewPhone();

            // An unknown UIN gives null, not an ApiException.
            Assert.Null(await api.AddFineAsync("18810100000000000000"));
            var added = await api.AddFineAsync("18810178250101000066");
            Assert.Equal(1006, added.Id);
            // An added fine stays in the phone's list although none of its documents names it.
            Assert.Equal(new long[] { 1006 }, (await api.GetFinesAsync()).Select(f => f.Id));

            // Photos are served by fine id even though 1001 is not in this phone's list.
            var photos = await api.GetFinePhotosAsync(1001);
            Assert.Equal(PhotosState.Ready, photos.State);
            Assert.Equal(2, photos.Urls.Length);
            using (var client = new HttpClient())
            {
                var image = await client.GetByteArrayAsync(photos.Urls[0]);
                // The first image starts with the BMP signature "BM", so the URL serves an actual
                // image file.
                Assert.Equal("BM", new string(new[] { (char)image[0], (char)image[1] }));
            }
        }

        [Fact]
        public async Task MarksChangeTheStatusOnlyForThePhoneThatMarked()
        {
            var api = NewPhone();
            var other = NewPhone();
            await api.SetAutosAsync(new[] { new Auto("77УА123456") });
            await other.SetAutosAsync(new[] { new Auto("77УА123456") });

            await api.MarkFineAsync(1002, FineStatus.Paid);
            Assert.Equal(FineStatus.Paid, (await api.GetFinesAsync()).Single(f => f.Id == 1002).Status);
            // A combined status is stored and returned unchanged.
            await api.MarkFineAsync(1002, FineStatus.NotPaid | FineStatus.Paid);
            Assert.Equal(FineStatus.NotPaid | FineStatus.Paid, (await api.GetFinesAsync()).Single(f => f.Id == 1002).Status);

            // The other phone still sees the register's status, so marks are kept per device.
            Assert.Equal(FineStatus.NotPaid, (await other.GetFinesAsync()).Single(f => f.Id == 1002).Status);
        }

        [Fact]
        public async Task TransactionTotalsFollowTheChosenFines()
        {
            var api = NewPhone();
            await SetAllDocuments(api);

            var created = await api.CreateTransactionAsync(new long[] { 1002, 1003, 1004, 1005 });

            // 1002 costs its full 1500 (discount expired), 1005 its discounted 1500 of 3000; 1003
            // can't be paid, 1004 is paid already. The fee is 2% of 3000.
            Assert.Equal(60m, created.FeeAmount);
            // This is 1500 saved on 1005: its 3000 less the discounted 1500.
            Assert.Equal(1500m, created.DiscountAmount);
            // The total is 1500 + 1500 for the two payable fines, plus the 60 fee.
            Assert.Equal(3060m, created.TotalAmount);
            var state = await api.GetTransactionStateAsync(created.TransactionId);
            Assert.Equal(TransactionState.ReadyToPay, state.State);
            Assert.Equal(3060m, state.TotalAmount);
            // Both the unpayable fine and the paid one are listed here; PaidFines singles out the
            // paid one.
            Assert.Equal(new long[] { 1003, 1004 }, state.UnabledFines);
            Assert.Equal(new long[] { 1004 }, state.PaidFines);
            var discounted = Assert.Single(state.DiscountedFines);
            Assert.Equal(1005, discounted.FineId);
            Assert.Equal(1500m, discounted.DiscountedAmount);

            // A transaction made only of unpayable fines is still created, with a zero total.
            var unpayable = await api.CreateTransactionAsync(new long[] { 1003 });
            Assert.Equal(0m, unpayable.TotalAmount);
            Assert.Equal(TransactionState.NotAvailableToPay, (await api.GetTransactionStateAsync(unpayable.TransactionId)).State);
        }

        [Fact]
        public async Task PaymentWaitsForTheProviderAndAPaidFormStoresACardForLaterPayments()
        {
            var api = NewPhone();
            await api.SetAutosAsync(new[] { new Auto("77УА123456") });
            var created = await api.CreateTransactionAsync(new long[] { 1001 });
            var id = created.TransactionId;
            // 250 after the discount: 2% is 5.00, below the 30.00 minimum.
            Assert.Equal(30m, created.FeeAmount);
            // The total is 250 plus the 30 minimum fee.
            Assert.Equal(280m, created.TotalAmount);

            await api.SetTransactionPayerNameAsync(id, "Иванов Иван");
            // The invoice reply is only checked for being a non-empty string.
            Assert.False(string.IsNullOrEmpty(await api.CreateInvoiceAsync(id)));
            // The payment stays in progress until the fixture gives the provider's verdict.
            Assert.Equal(TransactionPayState.InProgress, (await api.GetTransactionPayStateAsync(id)).State);
            // A card can't be stored before the payment has gone through; the service's refusal
            // surfaces as UnknownError.
            Assert.Equal(ApiError.UnknownError, (await Assert.ThrowsAsync<ApiException>(() => api.StoreCardAsync(id))).ApiError);

            await _fixture.SetPayStateAsync(id, "Paid");

            // Once the verdict is in, both the pay state and the transaction state read Paid.
            Assert.Equal(TransactionPayState.Paid, (await api.GetTransactionPayStateAsync(id)).State);
            Assert.Equal(TransactionState.Paid, (await api.GetTransactionStateAsync(id)).State);
            var paid = (await api.GetFinesAsync()).Single(f => f.Id == 1001);
            Assert.Equal(FineStatus.Paid, paid.Status);
            // The fine now points back to the transaction that paid it.
            Assert.Equal(id, paid.PaymentTransactionId);
            await api.RequestBillAsync(id, "payer@example.com");
            // Now that the payment is done, the card can be stored, and its token pays the next
            // transaction.
            var card = await api.StoreCardAsync(id);

            await api.AddFineAsync("18810178250101000066");
            var next = await api.CreateTransactionAsync(new long[] { 1006 });
            // The payer name given for this phone's earlier transaction is offered again.
            Assert.Equal("Иванов Иван", next.SuggestionPayerName);
            await api.PayWithTokenAsync(next.TransactionId, card.CardToken);
            Assert.Equal(TransactionPayState.InProgress, (await api.GetTransactionPayStateAsync(next.TransactionId)).State);
            // The token payment fails, with the card marked as failing persistently.
            await _fixture.SetPayStateAsync(next.TransactionId, "Error", persistentCardError: true);
            var failed = await api.GetTransactionPayStateAsync(next.TransactionId);
            Assert.Equal(TransactionPayState.Error, failed.State);
            Assert.True(failed.PersistentCardError);
            // Restoring puts the failed transaction back in progress.
            await api.RestoreTransactionAsync(next.TransactionId);
            Assert.Equal(TransactionPayState.InProgress, (await api.GetTransactionPayStateAsync(next.TransactionId)).State);
        }

        [Fact]
        public async Task ErrorRepliesAndAMissingServerBecomeApiExceptions()
        {
            var api = NewPhone();
            // A phone with no documents can still create a transaction for fine 1003.
            var unpayable = await api.CreateTransactionAsync(new long[] { 1003 });

            // The state payment system can't take any of its fines: code 1.
            var gateway = await Assert.ThrowsAsync<ApiException>(() => api.SetTransactionPayerNameAsync(unpayable.TransactionId, "Иванов Иван"));
            Assert.Equal(ApiError.FinesGatewayNotAvailable, gateway.ApiError);
            // Another phone's transaction is unknown: code 0.
            var unknown = await Assert.ThrowsAsync<ApiException>(() => NewPhone().GetTransactionStateAsync(unpayable.TransactionId));
            Assert.Equal(ApiError.UnknownError, unknown.ApiError);

            var root = FinesApi.ApiRoot;
            // Binding port 0 gets a free port from the system, and stopping the listener leaves
            // nothing on it, so the request is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            try
            {
                FinesApi.ApiRoot = "http://127.0.0.1:" + port + "/api/2/";
                // The refused connection surfaces as ApiException with NetworkError.
                Assert.Equal(ApiError.NetworkError, (await Assert.ThrowsAsync<ApiException>(() => api.GetFinesAsync())).ApiError);
            }
            finally
            {
                // ApiRoot is static and used by every test in the collection, so it is restored
                // even when the assertion fails.
                FinesApi.ApiRoot = root;
            }
        }
    }
}
