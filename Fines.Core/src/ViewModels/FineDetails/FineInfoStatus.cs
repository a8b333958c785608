/*
 * Payment state of a fine: unpaid, overdue, paid or redeemed.
 */
namespace Fines.Core.ViewModels.FineDetails
{
    public enum FineInfoStatus
    {
        NotPaidNormal,
        Overdue,
        Paid,
        Redeemed,
    }
}
