namespace Fines.Core.Models
{
    /// <summary>
    /// Portal fine document response status.
    /// </summary>
    public enum FineDocumentStatus
    {
        /// <summary>
        /// Normal is a loaded result; the error values separate the failure causes.
        /// </summary>
        Normal,
        Loading,
        FinesNotAvailableError,
        NetworkError,
        UnknownError,
    }
}
