/*
 * FineStatus is a Flags enum, so statuses combine, e.g. NotPaid|Paid = 3.
 */
using System;

namespace Fines.Data.Models
{
    [Flags]
    public enum FineStatus
    {
        Unknown = 0,

        NotPaid = 1,

        Paid = 2,

        Redeemed = 4
    }
}
