/*
 * Sends the device push token to the server when it changes. A token equal to the stored one is
 * skipped; otherwise sending is retried every 15 seconds until it succeeds, and only then is the
 * token stored.
 */
using System;
using Fines.Api;
using Fines.Common.Threading;
using Fines.Data.Services;
using MvvmCross.Platform;

namespace Fines.Core.Services
{
    public class PushNotificationService : IPushNotificationService
    {
        private const string DeviceTokenKey = "deviceToken";
        private readonly IStorageService _storageService;
        private readonly IFinesApi _finesApi;

        public PushNotificationService(IStorageService storageService, IFinesApi finesApi)
        {
            _storageService = storageService;
            _finesApi = finesApi;
        }

        /// <summary>
        /// Because it is async void, the caller gets control back at the first await and is not
        /// told when sending finishes.
        /// </summary>
        public async void SetPushToken(string token)
        {
            var oldToken = _storageService.GetData<string>(DeviceTokenKey);
            // Equals is called on token, so token must be non-null; a missing stored value
            // compares unequal and lets the send go ahead.
            if (token.Equals(oldToken))
            {
                return;
            }
            Mvx.Trace("New device token: {0}", token);
            while (true)
            {
                try
                {
                    await _finesApi.SetPushTokenAsync(token);
                    break;
                }
                catch (Exception e)
                {
                    Mvx.Error("Error sending push token to server. Exception:\n{0}", e.ToString());
                }
                // The retry has no attempt limit, so with the server unreachable the loop keeps
                // running every 15 seconds.
                await TaskEx.Delay(TimeSpan.FromSeconds(15));
            }
            // Saved only after the server accepts it, so if the app stops during the retries the
            // old value remains and the token is sent again next time.
            _storageService.SetData(DeviceTokenKey, token);
        }
    }
}
