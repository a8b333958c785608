/*
 * Payment progress of a transaction as read by GetTransactionPayStateAsync. The server's state
 * string must match a member name exactly, or the call fails.
 */
namespace Fines.Api.Models
{
    public enum TransactionPayState
    {
        /// <summary>
        /// Unknown is zero, so it is the enum's default value.
        /// </summary>
        Unknown = 0,
        InProgress,
        Error,
        Paid
    }

    public class TransactionPayStateResult
    {
        public TransactionPayStateResult(TransactionPayState state, string errorDescription, bool persistentCardError)
        {
            ErrorDescription = errorDescription;
            State = state;
            PersistentCardError = persistentCardError;
        }

        public TransactionPayState State { get; private set; }

        public string ErrorDescription { get; private set; }

        public bool PersistentCardError { get; private set; }
    }
}
