/*
 * Requests a bill for a transaction, with a redeemed flag passed along.
 */
using System.Threading.Tasks;

namespace Fines.Core.Services
{
    public interface IBillService
    {
        Task RequestBill(long transactionId, bool redeemed);
    }
}
