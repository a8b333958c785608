using System.Threading.Tasks;

namespace Fines.Core.Security
{
    /// <summary>
    /// Service encapsulating device security functionality.
    /// </summary>
    public interface ISecurityService
    {
        /// <summary>
        /// Gets a value indicating wether device is supporting secure storage.
        /// </summary>
        bool IsDeviceSupportingSecureStorage();

        /// <summary>
        /// Test if secure storage is set up and available for reading and writing.
        /// </summary>
        bool IsSecureStorageAvailable();

        /// <summary>
        /// Text that explains to the user what is needed before a secret can be saved.
        /// </summary>
        string SaveRequirementsMessage { get; }

        /// <summary>
        /// Gets a value indicating whether user pin is required.
        /// </summary>
        bool IsUserPinRequired { get; }

        /// <summary>
        /// Whether secure storage is currently turned on.
        /// </summary>
        bool HasSecureEnabled { get; }

        /// <summary>
        /// Allows user setting up secure storage.
        /// </summary>
        /// <returns>Async task.</returns>
        Task SetUserPinAsync();

        /// <summary>
        /// Removes the user pin; tokens saved with the pin cannot be read afterwards.
        /// </summary>
        void DeleteUserPin();

        /// <summary>
        /// Sets the security token for account using device unlock instruments, if available,
        /// or uses user pin instrument if available. Throws if no security instruments available.
        /// </summary>
        /// <param name="accountId">User account id.</param>
        /// <param name="secret">Token to encrypt and save for account.</param>
        void SetSecurityToken(string accountId, string secret);

        /// <summary>
        /// Deletes the security credentials for given user account.
        /// </summary>
        /// <param name="accountId">User account id.</param>
        void DeleteSecurityToken(string accountId);

        /// <summary>
        /// Gets the security token for user account. If credentials was secured with device
        /// credentials, but the device was reset, this throws. If credentials was sucred
        /// ith user pin, but is not set up on this run, this also throws.
        /// Caller should handle this gracefully and call SetUserPin() or unlocks device if needed.
        /// </summary>
        /// <param name="accountId">User account id.</param>
        /// <param name="prompt">User prompt text when secret aquisition requires user interaction.</param>
        Task<string> GetSecurityTokenAsync(string accountId, string prompt);
    }
}
