/*
 * These tests check DocumentRepository's ordering, deletion and update flags for autos and
 * drivers, on the shared database cleared before each test. AutoOrder checks that priorities run
 * exactly 0..n-1, with no gaps or repeats, before returning the passport numbers in order. So
 * every reorder or delete also proves the priorities were renumbered.
 */
using System.Linq;
using System.Threading.Tasks;
using Fines.Data.Models;
using Fines.Data.Repositories.Implementation;
using Xunit;

namespace Fines.Tests.Data
{
    [Collection("Database")]
    public class DocumentRepositoryTests
    {
        private readonly DocumentRepository _repository = new DocumentRepository();
        private readonly FineRepository _fines = new FineRepository();

        public DocumentRepositoryTests(DatabaseFixture database)
        {
            database.Clear();
        }

        private async Task<string[]> AutoOrder()
        {
            var autos = await _repository.GetAutos();
            // Value throws if any priority is null, so an unset priority also fails the check.
            Assert.Equal(Enumerable.Range(0, autos.Count), autos.Select(a => a.Priority.Value));
            return autos.Select(a => a.PassportNumber).ToArray();
        }

        [Fact]
        public async Task InsertedGoLastMoveReordersDeleteClosesTheGapAndTakesTheFines()
        {
            Assert.False(await _repository.HasAnyDocuments());
            var autos = new[] { "77АА000001", "77АА000002", "77АА000003", "77АА000004" }
                .Select(n => new Auto { PassportNumber = n, Name = n }).ToArray();
            foreach (var auto in autos)
                await _repository.Insert(auto);
            Assert.True(await _repository.HasAnyDocuments());
            Assert.Equal(new[] { "77АА000001", "77АА000002", "77АА000003", "77АА000004" }, await AutoOrder());

            // Trace: [1,2,3,4] with 4 moved to index 1 gives [1,4,2,3].
            await _repository.Move(autos[3], 1);
            Assert.Equal(new[] { "77АА000001", "77АА000004", "77АА000002", "77АА000003" }, await AutoOrder());
            // Trace: 1 is removed from [1,4,2,3], leaving [4,2,3], and inserted at index 2, giving
            // [4,2,1,3].
            await _repository.Move(autos[0], 2);
            Assert.Equal(new[] { "77АА000004", "77АА000002", "77АА000001", "77АА000003" }, await AutoOrder());

            // Fines are linked to autos through the passport number.
            await _fines.SetAll(new[]
            {
                new Fine { Id = 1, AutoPassportNumber = "77АА000002", Status = FineStatus.NotPaid },
                new Fine { Id = 2, AutoPassportNumber = "77АА000003", Status = FineStatus.NotPaid },
            });
            // Deleting 000002 removes its fine 1, keeps fine 2, and closes the gap in priorities
            // to 0..2.
            await _repository.Delete(autos[1]);
            Assert.Equal(new[] { "77АА000004", "77АА000001", "77АА000003" }, await AutoOrder());
            Assert.Null(await _fines.FindFine(1));
            Assert.NotNull(await _fines.FindFine(2));
        }

        [Fact]
        public async Task DriversKeepTheirOwnOrderAndUpdateMarks()
        {
            var first = new Driver { LicenseNumber = "7701000001", Name = "A" };
            var second = new Driver { LicenseNumber = "7701000002", Name = "B" };
            await _repository.Insert(first);
            await _repository.Insert(second);
            // This auto is never marked, to show that the driver and auto update flags are
            // separate.
            await _repository.Insert(new Auto { PassportNumber = "77АА000001" });
            Assert.True(await _repository.HasNotUpdatedDrivers());

            await _repository.Move(second, 0);
            // Marking both drivers clears the driver flag, while the auto stays not updated.
            await _repository.MarkDriversAsUpdated(new[] { first.Id, second.Id });

            // Drivers follow their own priorities, so moving the second driver to 0 puts it first.
            Assert.Equal(new[] { "7701000002", "7701000001" }, (await _repository.GetDrivers()).Select(d => d.LicenseNumber));
            Assert.False(await _repository.HasNotUpdatedDrivers());
            Assert.True(await _repository.HasNotUpdatedAutos());
            Assert.Equal("A", (await _repository.FindDriverByLicenseNumber("7701000001")).Name);
        }
    }
}
