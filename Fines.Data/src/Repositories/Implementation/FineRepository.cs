using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Fines.Common.Domain;
using Fines.Data.Models;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using SQLite;


namespace Fines.Data.Repositories.Implementation
{
    /// <summary>
    /// Реализация операций с датабазой для штрафов
    /// </summary>
    public class FineRepository : IFineRepository
    {

        #region IFineRepository implementation

        /// <summary>
        /// Сбрасывает датабазу, устанавливая новые значения штрафов
        /// </summary>
        public async Task SetAll(Fine[] fines)
        {
            using (var db = Db.Get())
            {
                // Deleting and inserting run in one transaction, so readers see either the old set
                // of fines or the new one, never an empty table in between.
                await db.RunInTransactionAsync(conn =>
                {
                    conn.DeleteAll<Fine>();

                    // Fine.Id is a non-autoincrement primary key, so two fines with the same Id in
                    // the input make Insert fail, which rolls back the delete as well.
                    foreach (var fine in fines)
                        conn.Insert(fine);
                });
            }
        }

        /// <summary>
        /// Возвращает все штрафы по автомобилям и статусам
        /// </summary>
        public async Task<List<Fine>> GetFines(Auto[] autos, FineStatus statuses)
        {
            using (var db = Db.Get())
            {
                // All fines are loaded and filtered in memory, so the status they are tested
                // against is the effective one from GetFinesSql, with queued marks applied.
                var allFines = await GetAllFines(db);
                // Autos and fines are matched by passport number rather than by Auto.Id, so a fine
                // follows the car's passport number, not the row.
                var numbers = autos.Select(a => a.PassportNumber).ToList();

                return allFines
                    .Where(f => numbers.Contains(f.AutoPassportNumber) && statuses.HasFlag(f.Status))
                    .ToList();
            }
        }

        /// <summary>
        /// Возвращает все штрафы по водителям и статусам
        /// </summary>
        public async Task<List<Fine>> GetFines(Driver[] drivers, FineStatus statuses)
        {
            using (var db = Db.Get())
            {
                var allFines = await GetAllFines(db);
                var numbers = drivers.Select(d => d.LicenseNumber).ToList();

                return allFines
                    .Where(f => numbers.Contains(f.DriverLicenseNumber) && statuses.HasFlag(f.Status))
                    .ToList();
            }
        }

        /// <summary>
        /// Возвращает все штрафы с указанными идентификаторами
        /// </summary>
        public async Task<List<Fine>> GetFines(long[] ids)
        {
            using (var db = Db.Get())
            {
                var fines = await GetFines(db, ids);
                // Ids missing from the database are looked up in the temporary fines set by
                // SetTemporaryFines; stored rows come first in the result.
                var notFoundIds = ids.Except(fines.Select(f => f.Id)).ToList();

                if (notFoundIds.Count == 0)
                    return fines;

                // A temporary fine whose Id matches a stored fine is never returned here, because
                // only ids missing from the database reach this step.
                return fines
                    .Concat(_temporaryFines.Where(tf => notFoundIds.Contains(tf.Id)))
                    .ToList();
            }
        }

        /// <summary>
        /// Возвращает все штрафы по пользовательскому водительскому удостоверению или госномеру и статусам
        /// </summary>
        public async Task<List<Fine>> GetCustomFines(FineStatus statuses)
        {
            using (var db = Db.Get())
            {
                var allFines = await GetAllFines(db);
                // Custom fines are those with neither a passport number nor a licence number.
                return allFines
                    .Where(f => f.AutoPassportNumber == null && f.DriverLicenseNumber == null && statuses.HasFlag(f.Status))
                    .ToList();
            }
        }

        /// <summary>
        /// Возвращает количество штрафов по статусу
        /// </summary>
        public async Task<int> GetFinesCount(FineStatus statuses)
        {
            // The flags value is split into its single enum members, so a fine counts only if its
            // status equals one of them, not any value that shares bits.
            var statusValues = Enum.GetValues(typeof(FineStatus));
            var splittedStatuses = new List<Enum>();
            for (int i = 0; i < statusValues.Length; i++)
            {
                var status = (FineStatus)statusValues.GetValue(i);
                if (statuses.HasFlag(status))
                    splittedStatuses.Add(status);
            }

            using (var db = Db.Get())
            {
                var allFines = await GetAllFines(db);
                return allFines.Count(f => splittedStatuses.Contains(f.Status));
            }
        }

        /// <summary>
        /// Возвращает информацию о штрафе
        /// </summary>
        public async Task<Fine> FindFine(long id)
        {
            using (var db = Db.Get())
                return await GetFine(db, id);
        }

        /// <summary>
        /// Возвращает список всех штрафов
        /// </summary>
        private static async Task<List<Fine>> GetAllFines(ISqlConnection db)
        {
            return await db.QueryAsync<Fine>(GetFinesSql());
        }

        /// <summary>
        /// Возвращает информацию о штрафе
        /// </summary>
        private static async Task<Fine> GetFine(ISqlConnection db, long id)
        {
            // The query already has a WHERE clause, so extra conditions are appended with AND.
            var fines = await db.QueryAsync<Fine>(GetFinesSql() + " AND (fine.Id = ?)", id);
            return fines.SingleOrDefault();
        }

        /// <summary>
        /// Возвращает все штрафы с указанными идентификаторами
        /// </summary>
        private static async Task<List<Fine>> GetFines(ISqlConnection db, long[] ids)
        {
            // The ids are longs, so joining them straight into the SQL text gives only digits,
            // commas and minus signs. An empty array gives "IN ()".
            return await db.QueryAsync<Fine>(GetFinesSql() + $" AND (fine.Id IN ({string.Join(",", ids)}))");
        }

        /// <summary>
        /// Возвращает текст запроса на выборку всех штрафов
        /// </summary>
        private static string GetFinesSql()
        {
            // The effective status is the status of the newest queued mark for the fine (highest
            // mark Id). A stored status of 3 always wins over any mark. Fines without marks keep
            // their own status.
            return @"
                    SELECT
                        fine.Id,fine.Amount,fine.Date,fine.OffenceDate,fine.Description,fine.ShortDescription,fine.ArticleNumber,fine.Address,fine.Lat,fine.Lng,fine.AutoPassportNumber,fine.DriverLicenseNumber,fine.StatementNumber,
                        CASE WHEN fine.Status = 3 THEN 3 ELSE COALESCE(mark.Status, fine.Status) END AS Status,
                        fine.CanPay,fine.PaymentProvider,fine.PaymentPhone,fine.PaymentId,fine.PaymentTransactionId,fine.AmountAfterDiscount,fine.DiscountUntil,fine.PoliceDepartment
                        ,fine.PhotosState,fine.PhotosUrls
                    FROM Fine AS fine
                    LEFT JOIN FineMarkQueue AS mark ON fine.Id = mark.FineId
                    WHERE (mark.Id IS NULL OR mark.Id = (SELECT Id FROM FineMarkQueue innerMark WHERE innerMark.FineId = fine.Id ORDER BY Id DESC LIMIT 1))";
        }

        /// <summary>
        /// Обновляет список файлов фото для штрафа
        /// </summary>
        public async Task SetFinePhotoUrls(long fineId, string[] urls)
        {
            // The urls are stored as a compact JSON array, the same format the Fine.Photos setter
            // writes and its getter parses.
            var arr = new JArray();
            foreach (string url in urls)
                arr.Add(url);

            using (var db = Db.Get())
                await db.ExecuteAsync("UPDATE Fine SET PhotosState = ?, PhotosUrls = ? WHERE Id = ?", PhotosState.Ready, arr.ToString(Formatting.None), fineId);
        }

        /// <summary>
        /// Помечает штрафы как оплаченные/не оплаченные
        /// </summary>
        public async Task MarkFines(long[] fineIds, FineStatus status)
        {
            using (var db = Db.Get())
            {
                // One mark row is queued for each id, duplicates included. Fines are not changed
                // until ApplyAndDeleteMark runs.
                var list = Enumerable.Range(0, fineIds.Length)
                    .Select(i => new FineMarkQueue
                    {
                        FineId = fineIds[i],
                        Status = status
                    })
                    .ToList();

                await db.InsertAllAsync(list);
            }
        }

        /// <summary>
        /// Выполняет и удаляет пометку к штрафу
        /// </summary>
        public async Task ApplyAndDeleteMark(FineMarkQueue mark)
        {
            using (var db = Db.Get())
            {
                // The fine takes the mark's status before the mark is deleted, so a reading in between
                // never sees the old status; a mark whose fine is gone is still removed from the queue.
                var fine = await db.FindAsync<Fine>(mark.FineId);
                if (fine != null)
                {
                    fine.Status = mark.Status;
                    await db.UpdateAsync(fine);
                }
                await db.DeleteAsync(mark);
            }
        }

        /// <summary>
        /// Возвращает следующую пометку для штрафа в очереди помеченных
        /// </summary>
        public async Task<FineMarkQueue> GetNextMarkQueueItem()
        {
            // No ORDER BY is used, so the item returned follows SQLite's default row order.
            using (var db = Db.Get())
                return await db.Table<FineMarkQueue>().FirstOrDefaultAsync();
        }

        /// <summary>
        /// Получаем список идентификаторов штрафов, у которых совпадает УИН
        /// </summary>
        public async Task<List<long>> GetFineAndDuplicateIds(long fineId)
        {
            using (var db = Db.Get())
            {
                var fine = await GetFine(db, fineId);
                if (fine == null)
                    return new List<long>();
                // Duplicates are found by the converted payment number (statement number plus
                // date), not by the raw statement number.
                var uin = StatementUtil.ConvertToUin(fine.StatementNumber, fine.Date);
                var allFines = await GetAllFines(db);
                // The fine itself is always included, even when its converted value matches
                // nothing else.
                return allFines.Where(f => f.Id == fineId || StatementUtil.ConvertToUin(f.StatementNumber, f.Date) == uin)
                               .Select(f => f.Id)
                               .ToList();
            }
        }

        /// <summary>
        /// Устанавливает список фиктивных штрафов, которые отсутствуют в списке штрафов для водительского удостоверения/государственного регистрационного номера
        /// </summary>
        public void SetTemporaryFines(Fine [] fines)
        {
            // The array passed in replaces the previous temporary set and is kept in memory only;
            // it is not written to the database.
            _temporaryFines = fines;
        }
        Fine [] _temporaryFines = new Fine [] {};
        #endregion
    }
}
