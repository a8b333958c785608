namespace Fines.Common.Platforms
{
    /// <summary>
    /// The phone as the fines service knows it.
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// A secret made once and kept: the service identifies the phone, and so its documents,
        /// fines and transactions, by it.
        /// </summary>
        string GetSecret();

        /// <summary>
        /// The kind of push token the phone registers ("Android").
        /// </summary>
        string PushTokenType { get; }
    }
}
