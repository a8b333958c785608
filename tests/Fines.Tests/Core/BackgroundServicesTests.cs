/*
 * These tests cover three background services: the fine updater, the document updater and the mark
 * sender. They run on the real repositories over the shared test database, and FakeFinesApi's
 * delegates are set by each test to return data or fail. Each test builds a service, subscribes to
 * the messages the service publishes, starts the work and then polls with CoreKit.Until, because
 * the work finishes on its own schedule. Services and subscription tokens are kept alive with
 * GC.KeepAlive to the end of each test, since MvvmCross messenger subscriptions are weak by
 * default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fines.Api;
using Fines.Core.Messages;
using Fines.Core.Services;
using Fines.Data.Models;
using Fines.Data.Repositories.Implementation;
using Fines.Tests.Data;
using MvvmCross.Plugins.Messenger;
using Xunit;

namespace Fines.Tests.Core
{
    /// <summary>
    /// The services that keep fines in step with the server, over the app's database and a fake
    /// API that fails when told to. Each test has its own messenger.
    /// </summary>
    [Collection("Database")]
    public class BackgroundServicesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a fresh hub and never sees
        /// another test's messages.
        /// </summary>
        private readonly MvxMessengerHub _messenger = new MvxMessengerHub();
        /// <summary>
        /// By default the API returns no fines and every send succeeds; a test overrides only the
        /// delegates it needs.
        /// </summary>
        private readonly FakeFinesApi _api = new FakeFinesApi();
        private readonly DocumentRepository _documents = new DocumentRepository();
        private readonly FineRepository _fines = new FineRepository();

        public BackgroundServicesTests(DatabaseFixture database)
        {
            // This runs before every test because the constructor runs per test. All tables are
            // emptied, so earlier fines, autos and queued marks cannot leak in.
            database.Clear();
            // Only the getter's side effect is needed here: the tracker is initialised once and
            // the presenter is registered in Mvx again, before any service runs.
            CoreKit.Presenter.Mark();
        }

        /// <summary>
        /// Amount, date and status are fixed. Fines given the same statement number are what the
        /// mark test treats as a fine and its duplicate.
        /// </summary>
        private static Fine NewFine(long id, string statementNumber)
        {
            return new Fine { Id = id, Amount = 500, Date = new DateTime(2016, 3, 1), Status = FineStatus.NotPaid, StatementNumber = statementNumber };
        }

        [Fact]
        public async Task ActivationRefreshesFinesAtMostEveryTenMinutesAfterTheWizard()
        {
            // There is no database path; this storage only holds the settings keys the updater
            // reads and writes. The database itself comes from the fixture.
            var storage = new MemoryStorage(null);
            var service = new FineUpdaterService(_messenger, _documents, _fines, _api, storage);
            var requests = 0;
            // Each published FinesUpdateRequestMessage counts as one refresh started.
            var token = _messenger.Subscribe<FinesUpdateRequestMessage>(m => requests++);
            _api.GetFines = () => new[] { NewFine(1, "18810177250101000011") };

            // Before the first-run wizard is done, and within ten minutes of the last refresh: nothing.
            storage.SetData<DateTime?>("lastFinesUpdateTime", DateTime.Now.AddMinutes(-20));
            _messenger.Publish(new AppActivationMessage(this));
            // The pause gives any activation handler time to run. Without it, the zero checked
            // below could pass only because nothing had run yet.
            await Task.Delay(300);
            storage.SetData("enterFirstWizardCompleted", true);
            // The wizard is now done, but 9 minutes is inside the ten-minute window, so this
            // activation must not refresh either.
            storage.SetData<DateTime?>("lastFinesUpdateTime", DateTime.Now.AddMinutes(-9));
            _messenger.Publish(new AppActivationMessage(this));
            await Task.Delay(300);
            Assert.Equal(0, requests);

            // Older than that: the fines are fetched and stored, and the time of the refresh recorded.
            storage.SetData<DateTime?>("lastFinesUpdateTime", DateTime.Now.AddMinutes(-11));
            _messenger.Publish(new AppActivationMessage(this));
            // The test waits for the service to write a fresh timestamp (within the last minute)
            // instead of using a fixed delay. This proves the refresh finished, not just that it
            // started.
            await CoreKit.Until(() => storage.GetData<DateTime?>("lastFinesUpdateTime") > DateTime.Now.AddMinutes(-1));
            Assert.Equal(1, requests);
            Assert.NotNull(await _fines.FindFine(1));
            // Keeps the service reachable until the awaited work is over.
            GC.KeepAlive(service);
            GC.KeepAlive(token);
        }

        [Fact]
        public async Task FailedDocumentSyncReportsNeverUpdatedDocumentsAndRetries()
        {
            var updatedBefore = new Auto("77УА123456");
            var neverUpdated = new Auto("50ТС654321");
            await _documents.Insert(updatedBefore);
            await _documents.Insert(neverUpdated);
            // Only the first auto gets a LastUpdateTime. This lets the test tell which auto an
            // error belongs to.
            await _documents.MarkAutosAsUpdated(new[] { updatedBefore.Id });
            var attempts = 0;
            // The first call throws a network error and later calls succeed, so attempts runs 1
            // (fail), then 2 (success).
            _api.SetAutos = autos => ++attempts == 1 ? Task.FromException(new ApiException(ApiError.NetworkError)) : Task.CompletedTask;
            _api.GetFines = () => new[] { NewFine(1, "18810177250101000011") };
            var errors = new List<DocumentUpdateErrorMessage>();
            // The lock is there because messages can arrive on other threads than the test's.
            var errorToken = _messenger.Subscribe<DocumentUpdateErrorMessage>(m => { lock (errors) errors.Add(m); });
            var synchronized = false;
            // The OR-assignment keeps the flag true even if a later message reports not
            // synchronized.
            var syncToken = _messenger.Subscribe<FinesUpdateMessage>(m => synchronized |= m.IsSynchronized);

            // Update is not awaited; the test follows its progress only through messenger messages
            // and database state.
            new AutoUpdater(_messenger, _documents, _fines, _api).Update();

            // The 15 s limit leaves room for the retry after the first failure.
            await CoreKit.Until(() => synchronized, seconds: 15);
            var error = Assert.Single(errors);
            // The error names the auto that was never updated. The auto updated before the failure
            // produced no error.
            Assert.Equal(neverUpdated.Id, error.Auto.Id);
            Assert.Equal(ApiError.NetworkError, error.ApiError);
            // Exactly one retry: the failed send and the successful one.
            Assert.Equal(2, attempts);
            Assert.NotNull(await _fines.FindFine(1));
            // After the successful retry, every auto has a LastUpdateTime, including the one that
            // had none.
            Assert.All(await _documents.GetAutos(), a => Assert.NotNull(a.LastUpdateTime));
            GC.KeepAlive(errorToken);
            GC.KeepAlive(syncToken);
        }

        [Fact]
        public async Task MarkShowsAtOnceForTheFineAndItsDuplicateAndIsSentUntilTheServerTakesIt()
        {
            // Fines 1 and 2 share a statement number, so 2 is a duplicate of 1; fine 3 stands
            // alone.
            await _fines.SetAll(new[] { NewFine(1, "18810177250101000011"), NewFine(2, "18810177250101000011"), NewFine(3, "18810177250101000022") });
            var sent = new List<long>();
            // Every sent id is recorded under a lock. Only the first send fails; every later send
            // succeeds.
            _api.MarkFine = (id, status) =>
            {
                lock (sent)
                {
                    sent.Add(id);
                    return sent.Count == 1 ? Task.FromException(new ApiException(ApiError.NetworkError)) : Task.CompletedTask;
                }
            };
            var service = new FineMarkService(_fines, _api, _messenger);

            // Mark returns once the local change is made, not when the server accepts it.
            await service.Mark(1, FineStatus.Paid);

            // Both the fine and its duplicate are Paid at once; fine 3 is untouched.
            Assert.Equal(new[] { FineStatus.Paid, FineStatus.Paid, FineStatus.NotPaid }, (await _fines.GetFines(new long[] { 1, 2, 3 })).OrderBy(f => f.Id).Select(f => f.Status));
            // The first send fails; the mark stays queued and is sent again 30 s later.
            await CoreKit.Until(() => sent.Count == 1);
            // The failed mark is still queued.
            Assert.NotNull(await _fines.GetNextMarkQueueItem());
            // The 45 s limit covers the 30 s retry delay. Three sends are expected: fine 1
            // failing, fine 1 again, then duplicate 2.
            await CoreKit.Until(() => sent.Count == 3, seconds: 45);
            // Result blocks on the repository call inside the polling condition. The queue empties
            // only after every send has been accepted.
            await CoreKit.Until(() => _fines.GetNextMarkQueueItem().Result == null);
            // The failed mark for 1 is retried before the duplicate 2 is sent, giving the order 1,
            // 1, 2.
            Assert.Equal(new long[] { 1, 1, 2 }, sent);
            Assert.Equal(FineStatus.Paid, (await _fines.FindFine(2)).Status);
        }
    }
}
