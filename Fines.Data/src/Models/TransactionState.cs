/*
 * TransactionState values are not contiguous: NotAvailableToPay is 11, not 5.
 */
namespace Fines.Data.Models
{
    public enum TransactionState
    {
        Unknown = 0,

        New = 1,

        ReadyToPay = 2,

        Paid = 3,

        Completed = 4,

        NotAvailableToPay = 11
    }
}
