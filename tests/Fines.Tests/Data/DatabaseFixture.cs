using System;
using System.Collections.Generic;
using System.IO;
using Fines.Data;
using Fines.Data.Services;
using MvvmCross.Platform;
using Xunit;

namespace Fines.Tests.Data
{
    /// <summary>
    /// The app's database in a fresh file, brought up by Db.Initialize as the app does; the tests
    /// that use it run one at a time.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            Storage = new MemoryStorage(Path.Combine(Path.GetTempPath(), "fines-test-" + Guid.NewGuid().ToString("N") + ".db"));
            Mvx.RegisterSingleton<IStorageService>(Storage);
            Db.Initialize();
        }

        public MemoryStorage Storage { get; }

        /// <summary>Empties every table, so that a test starts from nothing.</summary>
        public void Clear()
        {
            using (var db = Db.Get())
                foreach (var table in new[] { "Auto", "Driver", "Fine", "FineMarkQueue", "PaymentCard" })
                    db.ExecuteAsync("DELETE FROM " + table).Wait();
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }

    /// <summary>IStorageService kept in memory, with the database in the given file.</summary>
    public class MemoryStorage : IStorageService
    {
        private readonly string _databasePath;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public MemoryStorage(string databasePath)
        {
            _databasePath = databasePath;
        }

        public string GetDatabaseFilePath() => _databasePath;

        public void SetData<T>(string key, T value)
        {
            lock (_values)
                _values[key] = value;
        }

        public T GetData<T>(string key)
        {
            lock (_values)
                return _values.TryGetValue(key, out var value) ? (T)value : default(T);
        }
    }
}
