/*
 * Gives the phone a lasting random secret. The first call reads it from storage under a fixed key,
 * or makes a new GUID and stores it if none is there, then keeps it in memory for later calls. The
 * lock makes concurrent first calls on one instance create at most one secret. The push token type
 * is read from the device service on each access.
 */
using System;
using Fines.Data.Services;

namespace Fines.Common.Platforms
{
    /// <summary>
    /// The phone's secret is made once, on the first call, and kept in storage, so it stays the
    /// same across runs.
    /// </summary>
    public class Device : IDevice
    {
        const string SecretKey = "deviceSecret";

        private readonly IDeviceService _deviceService;
        private readonly IStorageService _storageService;
        private readonly object _lock = new object();
        private string _secret;

        public Device(IDeviceService deviceService, IStorageService storageService)
        {
            _deviceService = deviceService;
            _storageService = storageService;
        }

        public string GetSecret()
        {
            lock (_lock)
            {
                if (string.IsNullOrEmpty(_secret))
                {
                    _secret = _storageService.GetData<string>(SecretKey);
                    if (string.IsNullOrEmpty(_secret))
                    {
                        // The "N" format writes the GUID as 32 hex digits with no hyphens.
                        _secret = Guid.NewGuid().ToString("N");
                        _storageService.SetData(SecretKey, _secret);
                    }
                }
                return _secret;
            }
        }

        public string PushTokenType => _deviceService.GetPushTokenType();
    }
}
