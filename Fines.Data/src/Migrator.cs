/*
 * Brings the database schema up to the newest version by running migration classes in ascending id
 * order and recording each id in a Migrations table. Every step opens and disposes its own
 * connection from the factory it was given. MigrateToLatest first creates the tracking table if it
 * is missing. ApplyMigrations then compares the ids found by reflection with those already stored
 * and runs only the rest.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Fines.Common.Extensions;
using Fines.Data.Migrations;
using MvvmCross.Platform;
using SQLite;
using MvvmCross.Platform.Platform;

namespace Fines.Data
{
    public class Migrator
    {
        private readonly Func<SQLiteConnection> _connectionSource;

        public Migrator(Func<SQLiteConnection> connectionSource)
        {
            _connectionSource = connectionSource;
        }

        /// <summary>
        /// Migrates DB to latest version
        /// </summary>
        public void MigrateToLatest()
        {
            var timer = new Stopwatch();
            timer.Start();
            Mvx.Trace(MvxTraceLevel.Diagnostic, "Migrating DB to latest version");

            if (!IsTableExist("Migrations"))
            {
                // A database that already has the Fine table but no tracking table is treated as
                // having migration 0 applied, so that migration is not run again. A brand-new file
                // starts with no applied migrations and runs them all.
                var appliedMigrations = IsTableExist("Fine") ? new[] { 0 } : new int[0];
                CreateMigrationsTable(appliedMigrations);
            }

            ApplyMigrations();

            timer.Stop();
            Mvx.Trace(MvxTraceLevel.Diagnostic, "Migrations completed. Time: {0}ms", timer.ElapsedMilliseconds);
        }

        /// <summary>
        /// Checks whether the DB table exists.
        /// </summary>
        /// <param name="tableName">The table name.</param>
        /// <returns>True if the DB table exists; otherwise false.</returns>
        private bool IsTableExist(string tableName)
        {
            using (var conn = _connectionSource())
            {
                // The name is bound as a parameter, and any count above zero means the table
                // exists.
                var itemCount = conn.ExecuteScalar<long>(
                    @"SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = ?", 
                    tableName);

                return itemCount > 0;
            }
        }

        /// <summary>
        /// Creates the migrations table and adds an initial set of migrations.
        /// </summary>
        /// <param name="appliedMigrations">List of applied migration ids</param>
        private void CreateMigrationsTable(int[] appliedMigrations)
        {
            Mvx.Trace(MvxTraceLevel.Diagnostic, "Creating migrations table. Already applied migrations: ({0})", 
                string.Join(", ", appliedMigrations.Select(x => x.ToString())));
            using (var conn = _connectionSource())
            {
                conn.BeginTransaction();
                conn.Execute(
                    @"|CREATE TABLE Migrations (
                        |   Id integer PRIMARY KEY NOT NULL
                        |);".StripMargin('|'));
                foreach (var migration in appliedMigrations)
                {
                    conn.Execute(@"INSERT INTO Migrations (Id) VALUES (?)", migration);
                }

                conn.Commit();
            }
        }

        /// <summary>
        /// Applies all migrations that were not applied yet
        /// </summary>
        private void ApplyMigrations()
        {
            Mvx.Trace(MvxTraceLevel.Diagnostic, "Applying migrations");
            // Collects every type in this assembly that carries MigrationAttribute, keyed by its
            // id. Two types with the same id make ToDictionary throw.
            var migrations = typeof(Migrator).GetTypeInfo().Assembly.DefinedTypes
                .Where(t => t.IsDefined(typeof(MigrationAttribute)))
                .ToDictionary(t => t.GetCustomAttribute<MigrationAttribute>().MigrationId, t => t);

            using (var conn = _connectionSource())
            {
                conn.BeginTransaction();
                // Removing the stored ids leaves only pending ones. Example: classes 0, 1 and 2
                // with stored id 0 leave 1 and 2, which then run in that order.
                foreach (var appliedMigration in conn.Table<Migration>())
                {
                    migrations.Remove(appliedMigration.Id);
                }

                foreach (var key in migrations.Keys.OrderBy(k => k))
                {
                    var migrationType = migrations[key];
                    Mvx.Trace(MvxTraceLevel.Diagnostic, "Applying migration #{0} {1}", key, migrationType.Name);
                    // Fully qualified because the nested Migration class below shares the name.
                    // CreateInstance needs each migration type to have a public parameterless
                    // constructor.
                    var migration = (Fines.Data.Migrations.Migration)Activator.CreateInstance(migrationType.AsType());
                    migration.SetConnection(conn);
                    migration.Up();
                    conn.Execute(
                        @"INSERT INTO Migrations (Id) VALUES (?)",
                        key);
                }
                // All migrations and their id rows share this one transaction. If any Up throws,
                // Commit is never reached and none of this run's ids are recorded.
                conn.Commit();
            }
        }


        /// <summary>
        /// Maps the Migrations table only so the stored ids can be read back.
        /// </summary>
        [Table("Migrations")]
        private class Migration
        {
            [PrimaryKey]
            public int Id { get; set; }
        }
    }
}
