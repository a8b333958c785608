/*
 * MigrationAttribute tags each migration class with a numeric id, and Migration is the base class
 * whose Up runs SQL through Execute. Execute uses the connection given by SetConnection, so
 * SetConnection must be called before Up.
 */
using System;

using SQLite;

namespace Fines.Data.Migrations
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MigrationAttribute : Attribute
    {
        private readonly long _migrationId;

        /// <summary>
        /// The int argument is widened to the long that MigrationId returns.
        /// </summary>
        public MigrationAttribute(int migrationId)
        {
            _migrationId = migrationId;
        }

        public long MigrationId
        {
            get { return _migrationId; }
        }
    }

    public abstract class Migration
    {
        private SQLiteConnection _connection;

        public abstract void Up();

        /// <summary>
        /// The args are bound in order to the ? placeholders in sqlCommand.
        /// </summary>
        protected void Execute(string sqlCommand, params object[] args)
        {
            _connection.Execute(sqlCommand, args);
        }

        internal void SetConnection(SQLiteConnection connection)
        {
            _connection = connection;
        }
    }
}
