/*
 * Checks that the storage service keeps strings, ints, bools and nullable DateTimes across
 * instances on the same app. A missing key gives each type's default, and other types throw
 * NotSupportedException.
 */
using System;
using Fines.Droid.Services;
using Xunit;

namespace Fines.Tests.Droid
{
    [Collection("Android")]
    public class StorageServiceTests : DroidTest
    {
        [Fact]
        public void EachSupportedTypeComesBackAndAMissingValueHasItsDefault()
        {
            var storage = new StorageService(App);
            Assert.Equal("", storage.GetData<string>("name"));
            // A missing int reads as -1, not 0, so a stored 0 can be told apart, as the reread
            // below shows.
            Assert.Equal(-1, storage.GetData<int>("count"));
            Assert.False(storage.GetData<bool>("done"));
            Assert.Null(storage.GetData<DateTime?>("when"));

            var when = new DateTime(2016, 3, 5, 10, 30, 15, DateTimeKind.Utc);
            storage.SetData("name", "Моё ВУ");
            storage.SetData("count", 0);
            storage.SetData("done", true);
            storage.SetData<DateTime?>("when", when);

            var reread = new StorageService(App);
            Assert.Equal("Моё ВУ", reread.GetData<string>("name"));
            Assert.Equal(0, reread.GetData<int>("count"));
            Assert.True(reread.GetData<bool>("done"));
            Assert.Equal(when, reread.GetData<DateTime?>("when"));
            // The stored time keeps its UTC kind, not only its ticks.
            Assert.Equal(DateTimeKind.Utc, reread.GetData<DateTime?>("when").Value.Kind);

            storage.SetData<DateTime?>("when", null);
            // Storing null clears the value, and the second instance sees the change at once.
            Assert.Null(reread.GetData<DateTime?>("when"));
            Assert.Throws<NotSupportedException>(() => storage.SetData("price", 1.5));
            Assert.Throws<NotSupportedException>(() => storage.GetData<long>("count"));
        }
    }
}
