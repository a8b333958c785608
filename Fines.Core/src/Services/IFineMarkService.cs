using Fines.Data.Models;
using System.Threading.Tasks;

namespace Fines.Core.Services
{
    /// <summary>
    /// Fine mark (paid, checked) update service. Pings server to update fine mark on portal.
    /// </summary>
    public interface IFineMarkService
    {
        /// <summary>
        /// Call before Mark.
        /// </summary>
        void Init();
        /// <summary>
        /// Sends the new status of one fine to the portal.
        /// </summary>
        Task Mark(long fineId, FineStatus status);
    }
}
