/*
 * Contract for the fines service client, implemented by FinesApi, with each member being one
 * asynchronous call. In FinesApi, server, network and parse failures surface as ApiException.
 */
using System.Threading.Tasks;
using Fines.Data.Models;
using Fines.Api.Models;

namespace Fines.Api
{
    public interface IFinesApi
    {
        Task<Fine[]> GetFinesAsync();
        Task<FinePhotos> GetFinePhotosAsync(long fineId);
        Task<Fine> AddFineAsync(string statementNumber);
        Task MarkFineAsync(long fineId, FineStatus newStatus);
        /// <summary>
        /// In FinesApi, an empty array clears the stored list.
        /// </summary>
        Task SetAutosAsync(Auto[] autos);
        Task SetDriversAsync(Driver[] drivers);
        Task SetPushTokenAsync(string token);
        /// <summary>
        /// Starts a payment for the given fines; the returned transaction id is what the other
        /// transaction members take.
        /// </summary>
        Task<CreateTransactionResult> CreateTransactionAsync(long[] fineIds);
        Task<TransactionStateResult> GetTransactionStateAsync(long transactionId);
        Task<TransactionPayStateResult> GetTransactionPayStateAsync(long transactionId);
        Task SetTransactionPayerNameAsync(long transactionId, string payerName);
        Task RequestBillAsync(long transactionId, string email);
        Task<string> CreateInvoiceAsync(long transactionId);
        Task<StoreCardResult> StoreCardAsync(long transactionId);
        Task PayWithTokenAsync(long transactionId, string paymentToken);
        Task RestoreTransactionAsync(long transactionId);
    }
}
