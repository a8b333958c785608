/*
 * Numeric error codes; FinesApi casts server error codes straight into this enum.
 */
namespace Fines.Api
{
    public enum ApiError
    {
        UnknownError = 0,
        NetworkError = -1,
        FinesGatewayNotAvailable = 1
    }
}
