/*
 * Registers the device with Google Cloud Messaging through GcmClient, using the context passed in
 * at construction, and reports whether push notifications are usable. If the device check, the
 * manifest check or registration throws, a flag is set that keeps PushNotificationsEnabled false
 * for the life of the instance, whatever GcmClient's own registration state says.
 */
using System;
using Android.Content;
using Fines.Core.Services;
using Fines.Droid.DroidServices;
using Gcm.Client;
using MvvmCross.Platform;

namespace Fines.Droid.Services
{
    internal class PushNotificationRegistrar : IPushNotificationRegistrar
    {
        private readonly Context _context;
        /// <summary>
        /// Set only in the catch below and never cleared, so one failed attempt disables push for
        /// this instance.
        /// </summary>
        private bool _isGcmUnsupported;

        public PushNotificationRegistrar(Context context)
        {
            _context = context;
        }

        public void RegisterForPushNotifications()
        {
            try
            {
                // The device and manifest checks run before Register, so a failing check throws
                // into the catch and registration is skipped.
                GcmClient.CheckDevice(_context);
                GcmClient.CheckManifest(_context);
                GcmClient.Register(_context, GcmBroadcastReceiver.SENDER_IDS);

                Mvx.Trace(string.Format("GCM Register done with {0}", GcmClient.GetRegistrationId(_context)));
            }
            catch (Exception ex)
            {
                _isGcmUnsupported = true;
                Mvx.Exception(ex, "GCM not supported on this phone");
            }
        }

        public bool PushNotificationsEnabled
        {
            // Reads GcmClient's registration state on each call rather than storing the outcome of
            // RegisterForPushNotifications.
            get { return !_isGcmUnsupported && GcmClient.IsRegistered(_context); }
        }
    }
}
