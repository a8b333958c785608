using System;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using SQLite.Net;
using SQLite.Net.Interop;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Fines.Data.Migrations;
using Fines.Data.Services;
using SQLite.Net.Async;


namespace Fines.Data
{
    /// <summary>
    /// Static holder for the database path, platform and one shared locked connection. Initialize
    /// must run before Get, since Get reads the path and platform it sets.
    /// </summary>
    public class Db
    {
        static string _dbPath;
        static ISQLitePlatform _sqlPlatform;
        readonly static object SharedConnectionLock = new object();
        static SQLiteConnectionWithLock _currentConnection;
        static int _connectionUsers;

        /// <summary>
        /// Resolves the file path and platform, then brings the schema up to date before any shared
        /// connection is handed out.
        /// </summary>
        public static void Initialize()
        {
            _dbPath = Mvx.Resolve<IStorageService>().GetDatabaseFilePath();
            _sqlPlatform = Mvx.Resolve<ISQLitePlatform>();
            // The migrator opens and disposes a fresh plain connection for each step instead of
            // using the shared one.
            var migrator = new Migrator(() =>
            {
                return new SQLiteConnection(_sqlPlatform, _dbPath);
            });

            migrator.MigrateToLatest();
        }

        /// <summary>
        /// Every call must be matched by disposing the returned wrapper exactly once, or the shared
        /// connection is never closed.
        /// </summary>
        public static ISqlConnection Get()
        {
            lock (SharedConnectionLock)
            {
                // The first user opens the connection and the count starts at one; later users
                // only raise the count, so two callers Get, Get share one connection with count 2.
                if (_currentConnection == null)
                {
                    var connectionString = new SQLiteConnectionString(_dbPath, false);
                    _currentConnection = new SQLiteConnectionWithLock(_sqlPlatform, connectionString);
                    _connectionUsers = 1;
                }
                else
                {
                    _connectionUsers++;
                }
            }

            // The wrapper is built outside the lock, but it captures the connection assigned
            // inside it, so the counted reference is what the caller gets.
            return new DbConnection(_currentConnection);
        }

        /// <summary>
        /// Closes and clears the shared connection when the count falls to zero, so the next Get
        /// opens a new one.
        /// </summary>
        static void ReleaseConnection()
        {
            lock (SharedConnectionLock)
            {
                _connectionUsers--;
                if (_connectionUsers == 0)
                {
                    // The null check keeps a count that reaches zero with no open connection from
                    // throwing.
                    if (_currentConnection != null)
                    {
                        _currentConnection.Dispose();
                        _currentConnection = null;
                    }
                }
            }
        }


        /// <summary>
        /// Per-caller handle over the shared connection; every data method forwards to one async
        /// connection bound to it.
        /// </summary>
        class DbConnection : ISqlConnection, IDisposable
        {
            private readonly SQLiteAsyncConnection _asyncConnection;

            private bool _disposed;

            public DbConnection(SQLiteConnectionWithLock connection)
            {
                // The factory always returns the same shared connection, so these calls never open
                // their own.
                _asyncConnection = new SQLiteAsyncConnection(() => connection);
            }

            public void Dispose()
            {
                // Guards against a second Dispose lowering the shared count twice and closing the
                // connection under other users.
                if (_disposed)
                    return;
                ReleaseConnection();
                _disposed = true;
            }


            public Task<int> InsertAsync(object item)
            {
                return _asyncConnection.InsertAsync(item);
            }

            public Task<int> UpdateAsync(object item)
            {
                return _asyncConnection.UpdateAsync(item);
            }

            public Task<int> InsertOrReplaceAsync(object item)
            {
                return _asyncConnection.InsertOrReplaceAsync(item);
            }

            public Task<int> DeleteAsync(object item)
            {
                return _asyncConnection.DeleteAsync(item);
            }

            public Task<int> DeleteAllAsync<T>()
            {
                return _asyncConnection.DeleteAllAsync<T>();
            }

            public Task<int> DeleteAsync<T>(object pk)
            {
                return _asyncConnection.DeleteAsync<T>(pk);
            }

            public Task<T> GetAsync<T>(object pk) where T : class, new()
            {
                return _asyncConnection.GetAsync<T>(pk);
            }

            public Task<T> FindAsync<T>(object pk) where T : class, new()
            {
                return _asyncConnection.FindAsync<T>(pk);
            }

            public Task<T> GetAsync<T>(Expression<Func<T, bool>> predicate) where T : class, new()
            {
                return _asyncConnection.GetAsync<T>(predicate);
            }

            public Task<T> FindAsync<T>(Expression<Func<T, bool>> predicate) where T : class, new()
            {
                return _asyncConnection.FindAsync(predicate);
            }

            public Task<int> ExecuteAsync(string query, params object[] args)
            {
                return _asyncConnection.ExecuteAsync(query, args);
            }

            public Task<int> InsertAllAsync(IEnumerable items)
            {
                return _asyncConnection.InsertAllAsync(items);
            }

            public Task<int> InsertOrReplaceAllAsync(IEnumerable items)
            {
                return _asyncConnection.InsertOrReplaceAllAsync(items);
            }

            public Task RunInTransactionAsync(Action<SQLiteConnection> action)
            {
                return _asyncConnection.RunInTransactionAsync(action);
            }

            public AsyncTableQuery<T> Table<T>() where T : class, new()
            {
                return _asyncConnection.Table<T>();
            }

            public Task<T> ExecuteScalarAsync<T>(string sql, params object[] args)
            {
                return _asyncConnection.ExecuteScalarAsync<T>(sql, args);
            }

            public Task<List<T>> QueryAsync<T>(string sql, params object[] args) where T : class, new()
            {
                return _asyncConnection.QueryAsync<T>(sql, args);
            }
        }
    }
}
