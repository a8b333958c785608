using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SQLite;



namespace Fines.Data
{
    /// <summary>
    /// Async wrapper over SQLite.Net; disposing closes the underlying connection.
    /// </summary>
    public interface ISqlConnection : IDisposable
    {
        /// <summary>
        /// Begins an async insert on the connection as a task - requires the object primary key to be marked with [PrimaryKey].
        /// </summary>
        Task<int> InsertAsync(object item);

        /// <summary>
        /// Begins an async update on the connection as a task - requires the object primary key to be marked with [PrimaryKey].
        /// </summary>
        Task<int> UpdateAsync(object item);

        /// <summary>
        /// Begins an async insert or replace on the connection as a task - requires the object primary key to be marked with [PrimaryKey].
        /// </summary>
        Task<int> InsertOrReplaceAsync(object item);

        /// <summary>
        /// Begins an async delete on the connection as a task - requires the object primary key to be marked with [PrimaryKey].
        /// </summary>
        Task<int> DeleteAsync(object item);

        /// <summary>
        /// Begins an async delete all on the connection as a task.
        /// </summary>
        Task<int> DeleteAllAsync<T>();

        /// <summary>
        /// Begins an async delete on the connection as a task.
        /// </summary>
        Task<int> DeleteAsync<T>(object pk);

        /// <summary>
        /// Begins an async get on the connection as a task.
        /// </summary>
        Task<T> GetAsync<T>(object pk) where T : class, new();

        /// <summary>
        /// Like GetAsync, but yields null instead of throwing when no row matches the key.
        /// </summary>
        Task<T> FindAsync<T>(object pk) where T : class, new();

        /// <summary>
        /// Begins an async get with predicate on the connection as a task.
        /// </summary>
        Task<T> GetAsync<T>(Expression<Func<T, bool>> predicate) where T : class, new();

        /// <summary>
        /// Returns the first row matching the predicate, or null when none does.
        /// </summary>
        Task<T> FindAsync<T>(Expression<Func<T, bool>> predicate) where T : class, new();

        /// <summary>
        /// Runs a non-query command with positional ? arguments and returns the affected row count.
        /// </summary>
        Task<int> ExecuteAsync(string query, params object[] args);

        /// <summary>
        /// Begins an async insert on the connection as a task - requires the object primary key to be marked with [PrimaryKey].
        /// </summary>
        Task<int> InsertAllAsync(IEnumerable items);

        /// <summary>
        /// Bulk insert-or-replace, so rows with an existing primary key overwrite the stored ones.
        /// </summary>
        Task<int> InsertOrReplaceAllAsync(IEnumerable items);

        /// <summary>
        /// The action gets the synchronous connection; work inside it runs as one transaction.
        /// </summary>
        Task RunInTransactionAsync(Action<SQLiteConnection> action);

        /// <summary>
        /// Retrieves a query wrapper which can be used to construct queries in a
        /// more .NET-friendly way.
        /// </summary>
        AsyncTableQuery<T> Table<T>() where T : class, new();

        /// <summary>
        /// Returns the first column of the first row, converted to T.
        /// </summary>
        Task<T> ExecuteScalarAsync<T>(string sql, params object[] args);

        /// <summary>
        /// Result columns map onto T's properties by name.
        /// </summary>
        Task<List<T>> QueryAsync<T>(string sql, params object[] args) where T : class, new();
    }
}
