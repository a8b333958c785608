/*
 * Declares storage of fines and of the FineMarkQueue rows that record status changes to apply to
 * fines.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Fines.Data.Models;

namespace Fines.Data.Repositories
{
    public interface IFineRepository
    {
        Task SetAll(Fine[] fines);

        /// <summary>
        /// statuses is a FineStatus flags value, so a single call can ask for several statuses.
        /// </summary>
        Task<List<Fine>> GetFines(Auto[] autos, FineStatus statuses);

        Task<List<Fine>> GetFines(Driver[] drivers, FineStatus statuses);

        Task<List<Fine>> GetFines(long[] ids);

        Task<List<Fine>> GetCustomFines(FineStatus statuses);

        Task<int> GetFinesCount(FineStatus statuses);

        Task<Fine> FindFine(long id);

        Task MarkFines(long[] fineIds, FineStatus status);

        Task ApplyAndDeleteMark(FineMarkQueue mark);

        Task<FineMarkQueue> GetNextMarkQueueItem();

        /// <summary>
        /// This is the only synchronous member of the interface.
        /// </summary>
        void SetTemporaryFines(Fine[] fines);

        Task<List<long>> GetFineAndDuplicateIds(long fineId);

        Task SetFinePhotoUrls(long fineId, string[] urls);
    }
}
