/*
 * These tests check FineRepository on the shared database, cleared before each test. SetAll
 * replaces everything and leaves the old fines in place when it throws. Status filters take
 * FineStatus flags, and queued marks change local status at once. Temporary fines fill only ids
 * missing from the database, and duplicates are linked by UIN. NewFine fixes amount and date, so
 * only id, status, passport and statement vary.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Fines.Common.Domain;
using Fines.Data.Models;
using Fines.Data.Repositories.Implementation;
using Xunit;

namespace Fines.Tests.Data
{
    [Collection("Database")]
    public class FineRepositoryTests
    {
        private readonly FineRepository _repository = new FineRepository();

        public FineRepositoryTests(DatabaseFixture database)
        {
            database.Clear();
        }

        private static Fine NewFine(long id, FineStatus status, string passport = null, string statement = null)
        {
            return new Fine { Id = id, Amount = 500, Date = new DateTime(2016, 3, 1), Status = status, AutoPassportNumber = passport, StatementNumber = statement };
        }

        [Fact]
        public async Task SetAllReplacesEveryFineAndListsFilterByDocumentAndStatus()
        {
            await _repository.SetAll(new[] { NewFine(1, FineStatus.NotPaid, "77АА000001") });
            // The second SetAll replaces the first completely, so fine 1 disappears.
            await _repository.SetAll(new[]
            {
                NewFine(2, FineStatus.NotPaid, "77АА000001"),
                NewFine(3, FineStatus.Paid, "77АА000001"),
                NewFine(4, FineStatus.NotPaid, "77АА000002"),
                NewFine(5, FineStatus.Paid),
            });

            var auto = new Auto("77АА000001");
            Assert.Null(await _repository.FindFine(1));
            Assert.Equal(new long[] { 2 }, (await _repository.GetFines(new[] { auto }, FineStatus.NotPaid)).Select(f => f.Id));
            // Combining flags with OR selects both statuses; the ids are sorted because the order
            // is not part of the contract.
            Assert.Equal(new long[] { 2, 3 }, (await _repository.GetFines(new[] { auto }, FineStatus.NotPaid | FineStatus.Paid)).Select(f => f.Id).OrderBy(i => i));
            // Only fine 5 has no passport; fine 4 belongs to another document.
            Assert.Equal(new long[] { 5 }, (await _repository.GetCustomFines(FineStatus.Paid)).Select(f => f.Id));
            // The count covers every document: fines 2 and 4.
            Assert.Equal(2, await _repository.GetFinesCount(FineStatus.NotPaid));
        }

        [Fact]
        public async Task SetAllWithARepeatedIdKeepsTheOldFines()
        {
            await _repository.SetAll(new[] { NewFine(1, FineStatus.NotPaid) });

            // Id 2 appears twice, so SetAll throws. Any exception type is accepted.
            await Assert.ThrowsAnyAsync<Exception>(() => _repository.SetAll(new[] { NewFine(2, FineStatus.NotPaid), NewFine(2, FineStatus.Paid) }));

            Assert.NotNull(await _repository.FindFine(1));
        }

        [Fact]
        public async Task QueuedMarkShowsAtOnceAndIsAppliedThenRemoved()
        {
            await _repository.SetAll(new[] { NewFine(1, FineStatus.NotPaid), NewFine(2, FineStatus.NotPaid) });

            await _repository.MarkFines(new long[] { 1 }, FineStatus.NotPaid);
            // Two marks are now queued for fine 1, and the later one is what the fine shows.
            await _repository.MarkFines(new long[] { 1 }, FineStatus.Paid);
            Assert.Equal(FineStatus.Paid, (await _repository.FindFine(1)).Status);
            Assert.Equal(FineStatus.NotPaid, (await _repository.FindFine(2)).Status);
            Assert.Equal(1, await _repository.GetFinesCount(FineStatus.Paid));

            // The queue hands out the oldest mark first.
            var mark = await _repository.GetNextMarkQueueItem();
            Assert.Equal(FineStatus.NotPaid, mark.Status);
            await _repository.ApplyAndDeleteMark(mark);
            // The newer mark still in the queue wins over the status the older one wrote.
            Assert.Equal(FineStatus.Paid, (await _repository.FindFine(1)).Status);
            await _repository.ApplyAndDeleteMark(await _repository.GetNextMarkQueueItem());
            Assert.Null(await _repository.GetNextMarkQueueItem());
            Assert.Equal(FineStatus.Paid, (await _repository.FindFine(1)).Status);
        }

        [Fact]
        public async Task TemporaryFinesFillOnlyIdsMissingFromTheDatabase()
        {
            await _repository.SetAll(new[] { NewFine(1, FineStatus.NotPaid) });
            // Fine 1 clashes with a stored fine; fine 9 exists only here.
            _repository.SetTemporaryFines(new[] { NewFine(1, FineStatus.Paid), NewFine(9, FineStatus.NotPaid) });

            var fines = await _repository.GetFines(new long[] { 1, 9 });

            Assert.Equal(new long[] { 1, 9 }, fines.Select(f => f.Id));
            // The stored NotPaid fine 1 wins over the temporary Paid copy, and 9 is filled from
            // the temporary set.
            Assert.Equal(FineStatus.NotPaid, fines[0].Status);
        }

        [Fact]
        public async Task DuplicatesAreFinesOfTheSameUinAndPhotosAreStored()
        {
            await _repository.SetAll(new[]
            {
                NewFine(1, FineStatus.NotPaid, "77АА000001", "77АА1234567"),
                // The same fine as found by its UIN.
                NewFine(2, FineStatus.NotPaid, null, StatementUtil.ConvertToUin("77АА1234567", new DateTime(2016, 3, 1))),
                NewFine(3, FineStatus.NotPaid, null, "77АА7654321"),
            });
            await _repository.SetFinePhotoUrls(3, new[] { "http://127.0.0.1/a.jpg" });

            // Asking from the duplicate returns both ids; an unknown id gives an empty list.
            Assert.Equal(new long[] { 1, 2 }, (await _repository.GetFineAndDuplicateIds(2)).OrderBy(i => i));
            Assert.Empty(await _repository.GetFineAndDuplicateIds(42));
            var withPhotos = await _repository.FindFine(3);
            // Storing photo URLs also moves the fine's photo state to Ready.
            Assert.Equal(PhotosState.Ready, withPhotos.PhotosState);
            Assert.Equal(new[] { "http://127.0.0.1/a.jpg" }, withPhotos.Photos.Urls);
        }
    }
}
