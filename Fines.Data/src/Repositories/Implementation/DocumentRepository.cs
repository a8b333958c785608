/*
 * Keeps two kinds of document records, Auto and Driver, in parallel SQL tables and handles their
 * reads, writes, ordering, collapsed state and update times. Each method opens its own connection
 * with Db.Get() and disposes it when the call ends, so no state is shared between calls. Priority
 * acts as a per-table display order that Insert, Delete and Move adjust inside transactions, and
 * the list queries return rows sorted by it. Deleting a document also deletes the Fine rows that
 * refer to it by passport or license number.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fines.Common.Time;
using Fines.Data.Models;

namespace Fines.Data.Repositories.Implementation
{
    public class DocumentRepository : IDocumentRepository
    {
        public async Task<List<Auto>> GetAutos()
        {
            using (var db = Db.Get())
            {
                // Results come back in ascending Priority, which is the order that Move and Delete
                // maintain.
                return await db.QueryAsync<Auto>("SELECT * FROM Auto ORDER BY Priority");
            }
        }

        public async Task<List<Driver>> GetDrivers()
        {
            using (var db = Db.Get())
            {
                return await db.QueryAsync<Driver>("SELECT * FROM Driver ORDER BY Priority");
            }
        }

        public async Task<Auto> FindAuto(int id)
        {
            using (var db = Db.Get())
            {
                return await db.FindAsync<Auto>(id);
            }
        }

        public async Task<Driver> FindDriver(int id)
        {
            using (var db = Db.Get())
            {
                return await db.FindAsync<Driver>(id);
            }
        }

        public async Task Insert(Auto auto)
        {
            using (var db = Db.Get())
            {
                await db.RunInTransactionAsync(conn =>
                {
                    conn.Insert(auto);
                    // The new row is found again by auto.Id, so this step relies on the insert
                    // having set that id. The MAX also counts the new row itself; with existing
                    // priorities 0, 1 and 2, and the new row's own value not above 2, it receives
                    // 3. COALESCE supplies 0 only when MAX is NULL.
                    conn.Execute("UPDATE Auto SET Priority = (SELECT COALESCE(MAX(Priority) + 1, 0) FROM Auto) WHERE Id = ?", auto.Id);
                });
            }
        }

        public async Task Update(Auto auto)
        {
            using (var db = Db.Get())
            {
                await db.UpdateAsync(auto);
            }
        }

        public async Task Insert(Driver driver)
        {
            using (var db = Db.Get())
            {
                await db.RunInTransactionAsync(conn =>
                {
                    conn.Insert(driver);
                    // Same placement rule as for Auto: the inserted driver is given one more than
                    // the table's highest Priority, in the same transaction as the insert.
                    conn.Execute("UPDATE Driver SET Priority = (SELECT COALESCE(MAX(Priority) + 1, 0) FROM Driver) WHERE Id = ?", driver.Id);
                });
            }
        }

        public async Task Update(Driver driver)
        {
            using (var db = Db.Get())
            {
                await db.UpdateAsync(driver);
            }
        }

        public async Task Delete(Auto auto)
        {
            using (var db = Db.Get())
            {
                await db.RunInTransactionAsync(conn =>
                {
                    // Shifting has to happen before the row is deleted, because the subquery reads
                    // the deleted row's own Priority. Example: with priorities 0, 1, 2 and 3,
                    // deleting the row at 1 turns 2 and 3 into 1 and 2, so no gap is left.
                    conn.Execute("UPDATE Auto SET Priority = Priority - 1 WHERE Priority > (SELECT Priority FROM Auto WHERE Id = ?)", auto.Id);
                    // Fines are matched on the passport number, not on the auto's Id.
                    conn.Execute("DELETE FROM Fine WHERE AutoPassportNumber = ?", auto.PassportNumber);
                    conn.Delete(auto);
                });
            }
        }

        public async Task Delete(Driver driver)
        {
            using (var db = Db.Get())
            {
                await db.RunInTransactionAsync(conn =>
                {
                    conn.Execute("UPDATE Driver SET Priority = Priority - 1 WHERE Priority > (SELECT Priority FROM Driver WHERE Id = ?)", driver.Id);
                    // Fines are matched on the license number, not on the driver's Id.
                    conn.Execute("DELETE FROM Fine WHERE DriverLicenseNumber = ?", driver.LicenseNumber);
                    conn.Delete(driver);
                });
            }
        }

        public async Task Move(Auto auto, int newIndex)
        {
            using (var db = Db.Get())
            {
                await db.RunInTransactionAsync(conn =>
                {
                    // The stored Priority is read inside the transaction rather than taken from
                    // the passed object, which may carry a stale value.
                    var oldIndex = conn.ExecuteScalar<int>("SELECT Priority FROM Auto WHERE Id = ?", auto.Id);

                    if (newIndex < oldIndex)
                    {
                        // Moving up, example oldIndex 3 to newIndex 1: rows at 1 and 2 shift to 2
                        // and 3, freeing slot 1 for the moved row.
                        conn.Execute("UPDATE Auto SET Priority = Priority + 1 WHERE Priority >= ? AND Priority < ?", newIndex, oldIndex);
                        conn.Execute("UPDATE Auto SET Priority = ? WHERE Id = ?", newIndex, auto.Id);
                    }
                    else if (newIndex > oldIndex)
                    {
                        // Moving down, example oldIndex 1 to newIndex 3: rows at 2 and 3 shift to
                        // 1 and 2, freeing slot 3. When both indexes are equal, neither branch
                        // runs and nothing changes.
                        conn.Execute("UPDATE Auto SET Priority = Priority - 1 WHERE Priority > ? AND Priority <= ?", oldIndex, newIndex);
                        conn.Execute("UPDATE Auto SET Priority = ? WHERE Id = ?", newIndex, auto.Id);
                    }
                });
            }
        }

        public async Task Move(Driver driver, int newIndex)
        {
            using (var db = Db.Get())
            {
                await db.RunInTransactionAsync(conn =>
                {
                    var oldIndex = conn.ExecuteScalar<int>("SELECT Priority FROM Driver WHERE Id = ?", driver.Id);

                    if (newIndex < oldIndex)
                    {
                        // Same shifting scheme as Move for Auto, applied to the Driver table.
                        conn.Execute("UPDATE Driver SET Priority = Priority + 1 WHERE Priority >= ? AND Priority < ?", newIndex, oldIndex);
                        conn.Execute("UPDATE Driver SET Priority = ? WHERE Id = ?", newIndex, driver.Id);
                    }
                    else if (newIndex > oldIndex)
                    {
                        conn.Execute("UPDATE Driver SET Priority = Priority - 1 WHERE Priority > ? AND Priority <= ?", oldIndex, newIndex);
                        conn.Execute("UPDATE Driver SET Priority = ? WHERE Id = ?", newIndex, driver.Id);
                    }
                });
            }
        }

        public async Task<Auto> FindAutoByPassportNumber(string passportNumber)
        {
            using (var db = Db.Get())
            {
                // Returns null when no auto has this passport number; if several match, only the
                // first is returned.
                return await db.Table<Auto>().Where(a => a.PassportNumber == passportNumber).FirstOrDefaultAsync();
            }
        }

        public async Task<Driver> FindDriverByLicenseNumber(string licenseNumber)
        {
            using (var db = Db.Get())
            {
                return await db.Table<Driver>().Where(d => d.LicenseNumber == licenseNumber).FirstOrDefaultAsync();
            }
        }

        public async Task ExpandAutoAndCollapseOthers(int autoId)
        {
            using (var db = Db.Get())
            {
                // A single statement sets Collapsed to 0 for the given id and to 1 for every other
                // row, so at most one auto stays expanded. An id that matches no row collapses
                // them all.
                await db.ExecuteAsync("UPDATE Auto SET Collapsed = (CASE WHEN Id = ? THEN 0 ELSE 1 END)", autoId);
            }
        }

        public async Task ExpandDriverAndCollapseOthers(int driverId)
        {
            using (var db = Db.Get())
            {
                await db.ExecuteAsync("UPDATE Driver SET Collapsed = (CASE WHEN Id = ? THEN 0 ELSE 1 END)", driverId);
            }
        }

        public async Task CollapseAuto(int autoId)
        {
            using (var db = Db.Get())
            {
                // Only this row changes; the other rows keep their Collapsed value.
                await db.ExecuteAsync("UPDATE Auto SET Collapsed = 1 WHERE Id = ?", autoId);
            }
        }

        public async Task CollapseDriver(int driverId)
        {
            using (var db = Db.Get())
            {
                await db.ExecuteAsync("UPDATE Driver SET Collapsed = 1 WHERE Id = ?", driverId);
            }
        }

        public async Task MarkAutosAsUpdated(int[] autoIds)
        {
            using (var db = Db.Get())
            {
                // The ids are written into the IN list as text, while the timestamp from Clock.Now
                // is passed as a parameter. Every listed row receives the same time.
                await db.ExecuteAsync(string.Format("UPDATE Auto SET LastUpdateTime = ? WHERE Id IN ({0})", string.Join(",", autoIds)), Clock.Now);
            }
        }

        public async Task MarkDriversAsUpdated(int[] driverIds)
        {
            using (var db = Db.Get())
            {
                await db.ExecuteAsync(string.Format("UPDATE Driver SET LastUpdateTime = ? WHERE Id IN ({0})", string.Join(",", driverIds)), Clock.Now);
            }
        }

        public async Task<bool> HasNotUpdatedAutos()
        {
            using (var db = Db.Get())
            {
                // Returns true when at least one auto has a NULL LastUpdateTime, meaning it has
                // never been marked as updated.
                return await db.ExecuteScalarAsync<bool>("SELECT CASE WHEN EXISTS(SELECT * FROM Auto WHERE LastUpdateTime IS NULL) THEN 1 ELSE 0 END");
            }
        }

        public async Task<bool> HasNotUpdatedDrivers()
        {
            using (var db = Db.Get())
            {
                return await db.ExecuteScalarAsync<bool>("SELECT CASE WHEN EXISTS(SELECT * FROM Driver WHERE LastUpdateTime IS NULL) THEN 1 ELSE 0 END");
            }
        }

        public async Task<bool> HasAnyDocuments()
        {
            using (var db = Db.Get())
            {
                // Returns true when either table contains at least one row, and false only when
                // both are empty.
                return await db.ExecuteScalarAsync<bool>("SELECT CASE WHEN EXISTS(SELECT * FROM Auto) OR EXISTS(SELECT * FROM Driver) THEN 1 ELSE 0 END");
            }
        }
    }
}
