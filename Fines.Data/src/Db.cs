/*
 * Gives callers async database access through one SQLite connection shared by a reference count.
 * Initialize resolves the file path and runs the migrator on its own short-lived connections. Get
 * should only be called after that, because it opens the shared connection from that path. Each
 * Get returns a new handle and raises the count. Disposing a handle lowers it, and the last one
 * closes the connection. Every data call on a handle runs on a pool thread under the connection's
 * lock, so concurrent handles take turns.
 */
using System;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using SQLite;

using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Fines.Data.Migrations;
using Fines.Data.Services;



namespace Fines.Data
{
    /// <summary>
    /// Static holder for the database path and one shared locked connection. Initialize must run
    /// before Get, since Get reads the path it sets.
    /// </summary>
    public class Db
    {
        static string _dbPath;
        readonly static object SharedConnectionLock = new object();
        /// <summary>
        /// The shared connection and the count of undisposed handles change only under
        /// SharedConnectionLock. Example: two Get calls make the count 2. Disposing both brings it
        /// to 0 and closes the connection, and the next Get opens a fresh one.
        /// </summary>
        static SQLiteConnectionWithLock _currentConnection;
        static int _connectionUsers;

        /// <summary>
        /// Resolves the file path, then brings the schema up to date before any shared
        /// connection is handed out.
        /// </summary>
        public static void Initialize()
        {
            _dbPath = Mvx.Resolve<IStorageService>().GetDatabaseFilePath();
            // The migrator gets a factory rather than a connection, so each of its steps opens and
            // disposes its own plain connection to the same file.
            var migrator = new Migrator(() =>
            {
                return new SQLiteConnection(_dbPath, false);
            });

            migrator.MigrateToLatest();
        }

        public static ISqlConnection Get()
        {
            lock (SharedConnectionLock)
            {
                // The first caller, or the first one after everything was released, opens the
                // connection and starts the count at 1.
                if (_currentConnection == null)
                {
                    _currentConnection = new SQLiteConnectionWithLock(new SQLiteConnectionString(_dbPath, false));
                    _connectionUsers = 1;
                }
                else
                {
                    _connectionUsers++;
                }
            }

            return new DbConnection(_currentConnection);
        }

        /// <summary>
        /// Runs once per disposed handle. Reaching zero disposes and nulls the connection, so a
        /// later Get reopens it.
        /// </summary>
        static void ReleaseConnection()
        {
            lock (SharedConnectionLock)
            {
                _connectionUsers--;
                if (_connectionUsers == 0)
                {
                    if (_currentConnection != null)
                    {
                        _currentConnection.Dispose();
                        _currentConnection = null;
                    }
                }
            }
        }


        /// <summary>
        /// Per-caller handle over the shared connection; every data method runs on a pool thread
        /// with the connection's lock held.
        /// </summary>
        class DbConnection : ISqlConnection, IDisposable
        {
            private readonly SQLiteConnectionWithLock _connection;

            private bool _disposed;

            public DbConnection(SQLiteConnectionWithLock connection)
            {
                // Every call runs on this shared connection, so none opens its own.
                _connection = connection;
            }

            /// <summary>
            /// Runs the call on a pool thread, and the using block holds the connection's lock for
            /// the whole call. The lock is released even if the call throws, and the exception
            /// surfaces through the returned task.
            /// </summary>
            private Task<T> Run<T>(Func<SQLiteConnection, T> action)
            {
                return Task.Run(() =>
                {
                    using (_connection.Lock())
                        return action(_connection);
                });
            }

            public void Dispose()
            {
                // The flag makes a second Dispose do nothing, so one handle never lowers the
                // shared count twice.
                if (_disposed)
                    return;
                ReleaseConnection();
                _disposed = true;
            }


            public Task<int> InsertAsync(object item)
            {
                return Run(c => c.Insert(item));
            }

            public Task<int> UpdateAsync(object item)
            {
                return Run(c => c.Update(item));
            }

            public Task<int> InsertOrReplaceAsync(object item)
            {
                return Run(c => c.InsertOrReplace(item));
            }

            public Task<int> DeleteAsync(object item)
            {
                return Run(c => c.Delete(item));
            }

            public Task<int> DeleteAllAsync<T>()
            {
                return Run(c => c.DeleteAll<T>());
            }

            public Task<int> DeleteAsync<T>(object pk)
            {
                return Run(c => c.Delete<T>(pk));
            }

            public Task<T> GetAsync<T>(object pk) where T : class, new()
            {
                return Run(c => c.Get<T>(pk));
            }

            public Task<T> FindAsync<T>(object pk) where T : class, new()
            {
                return Run(c => c.Find<T>(pk));
            }

            public Task<T> GetAsync<T>(Expression<Func<T, bool>> predicate) where T : class, new()
            {
                return Run(c => c.Get(predicate));
            }

            public Task<T> FindAsync<T>(Expression<Func<T, bool>> predicate) where T : class, new()
            {
                return Run(c => c.Find(predicate));
            }

            public Task<int> ExecuteAsync(string query, params object[] args)
            {
                return Run(c => c.Execute(query, args));
            }

            public Task<int> InsertAllAsync(IEnumerable items)
            {
                return Run(c => c.InsertAll(items));
            }

            public Task<int> InsertOrReplaceAllAsync(IEnumerable items)
            {
                // The extra argument turns each row insert into an OR REPLACE insert, the batch
                // form of InsertOrReplaceAsync.
                return Run(c => c.InsertAll(items, "OR REPLACE"));
            }

            public Task RunInTransactionAsync(Action<SQLiteConnection> action)
            {
                // The 0 is returned only to fit Run's Func signature, so callers see a plain Task.
                // The action receives the locked connection and runs inside a transaction.
                return Run(c => { c.RunInTransaction(() => action(c)); return 0; });
            }

            public AsyncTableQuery<T> Table<T>() where T : class, new()
            {
                // Only builds the query here; no task is started and the lock is not taken at this
                // point.
                return new AsyncTableQuery<T>(_connection.Table<T>());
            }

            public Task<T> ExecuteScalarAsync<T>(string sql, params object[] args)
            {
                return Run(c => c.ExecuteScalar<T>(sql, args));
            }

            public Task<List<T>> QueryAsync<T>(string sql, params object[] args) where T : class, new()
            {
                return Run(c => c.Query<T>(sql, args));
            }
        }
    }
}
