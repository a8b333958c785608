/*
 * Declares device queries that return short type strings.
 */
namespace Fines.Data.Services
{
    public interface IDeviceService
    {
        string GetDeviceShortType();

        string GetPushTokenType();
    }
}
