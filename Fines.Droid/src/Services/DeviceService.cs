/*
 * Reports fixed Android identifiers: a lowercase device short type and a capitalized push token
 * type.
 */
using Fines.Data.Services;

namespace Fines.Droid.Services
{
    internal class DeviceService : IDeviceService
    {
        public string GetDeviceShortType()
        {
            return "android";
        }

        public string GetPushTokenType()
        {
            return "Android";
        }
    }
}
