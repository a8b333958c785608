/*
 * Receives GCM broadcasts and turns them into app actions. The receiver is registered for boot,
 * receive, registration and retry intents and hands each one to GcmService through its generic
 * base. GcmService makes sure the MvvmCross setup is initialized before any callback resolves
 * services from Mvx. A successful registration stores the token with IPushNotificationService and
 * then publishes RegisteredForNotificationsMessage. An incoming message with a non-empty "alert"
 * extra becomes a system notification that opens MenuView, while unregistration and errors are
 * only traced.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Fines.Core.Messages;
using Fines.Core.Services;
using Gcm.Client;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Android.Support.V4.Content;
using Fines.Droid.Helpers;
using Fines.Droid.Views;

using NotificationCompat = Android.Support.V4.App.NotificationCompat;
using TaskStackBuilder = Android.Support.V4.App.TaskStackBuilder;


namespace Fines.Droid.DroidServices
{
    /// <summary>
    /// GCM receiver
    /// </summary>
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new[] { Intent.ActionBootCompleted })]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new[] { "ru.pribevel.app" })]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new[] { "ru.pribevel.app" })]
    [IntentFilter(new[] { "com.google.android.gcm.intent.RETRY" }, Categories = new[] { "ru.pribevel.app" })]

    public class GcmBroadcastReceiver : GcmBroadcastReceiverBase<GcmService>
    {
        /// <summary>
        /// Sender ID
        /// </summary>
        #pragma warning disable 1591
        public static string[] SENDER_IDS = { @"YOUR_GCM_SENDER_ID" };
        #pragma warning restore 1591
    }

    ///<summary>
    ///Actual service that gets and handles the GCM notifications
    ///</summary>
    [Service]
    public class GcmService : GcmServiceBase
    {
        /// <summary>
        /// The sender IDs come from the receiver's static array, so both classes read one list.
        /// </summary>
        public GcmService() : base(GcmBroadcastReceiver.SENDER_IDS)
        {
            // The service can be started by a broadcast, including after boot, without any
            // activity having run, so the MvvmCross setup is forced here; otherwise the
            // Mvx.Resolve calls in the callbacks would find no registrations.
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(Application.Context)
                .EnsureInitialized();
            UserDialogsHelper.EnsureInitialized((Application)Application.Context);
            Log.Info(@"GCM-SERVICE", @"Created service");
        }

        /// <summary>
        /// Поняли id
        /// </summary>
        protected override void OnRegistered(Context context, string registrationId)
        {
            // SetPushToken runs before Publish, so when it throws, the message is never published
            // and the failure is only traced.
            try
            {
                Mvx.Resolve<IPushNotificationService>().SetPushToken(registrationId);
                Mvx.Resolve<IMvxMessenger>().Publish(new RegisteredForNotificationsMessage(this));
                Mvx.Trace("[GCM-SERVICE] Registered OK, id is {0}", registrationId);
            }
            catch (Exception e)
            {
                Mvx.Trace("[GCM-SERVICE] Registered failed, id is {0}, GCM not supported", registrationId);
            }
        }

        /// <summary>
        /// The stored push token is left as it is; unregistration is only traced.
        /// </summary>
        protected override void OnUnRegistered(Context context, string registrationId)
        {
            Mvx.Trace("[GCM-SERVICE] OnUnRegistered, id is {0}", registrationId);
        }

        /// <summary>
        /// Any exception here, including one from a missing extras bundle, is swallowed by the
        /// empty catch, so a malformed push gives no notification and no log entry.
        /// </summary>
        protected override void OnMessage(Context context, Intent intent)
        {
            try
            {
                MvxAndroidSetupSingleton.EnsureSingletonAvailable(Application.Context)
                    .EnsureInitialized();

                var bigTextStyle = new NotificationCompat.BigTextStyle();
                // A missing "alert" key yields the empty-string default, which the check below
                // treats as nothing to show.
                var remoteMessage = intent.Extras.GetString(@"alert", string.Empty);
                bigTextStyle.BigText(remoteMessage);

                if (!remoteMessage.Equals(string.Empty))
                {
                    // AutoCancel removes the notification when it is tapped, DefaultAll turns on
                    // the default sound, vibration and lights, and the big text style lets long
                    // alerts expand beyond one line.
                    var builder = new NotificationCompat.Builder(context)
                        .SetSmallIcon(Resource.Drawable.icon)
                        .SetContentTitle(@"Штрафы ГИБДД")
                        .SetAutoCancel(true)
                        .SetDefaults(NotificationCompat.DefaultAll)
                        .SetContentText(remoteMessage)
                        .SetColor(ContextCompat.GetColor(context, Resource.Color.brand))
                        .SetStyle(bigTextStyle);

                    // Tapping opens MenuView with the fromService flag; the task stack adds
                    // MenuView's declared parent activities so that Back goes up instead of
                    // leaving the app.
                    var resultIntent = new Intent(context, typeof(MenuView));
                    resultIntent.PutExtra("fromService", true);
                    var stackBuilder = TaskStackBuilder.Create(context);
                    stackBuilder.AddParentStack(Java.Lang.Class.FromType(typeof(MenuView)));
                    stackBuilder.AddNextIntent(resultIntent);
                    // Request code 0 with UpdateCurrent reuses one PendingIntent and refreshes its
                    // extras on every message.
                    var resultPendingIntent = stackBuilder.GetPendingIntent(0,
                        (int)PendingIntentFlags.UpdateCurrent);

                    builder.SetContentIntent(resultPendingIntent);

                    var notificationManager =
                        (NotificationManager)GetSystemService(Context.NotificationService);
                    // The fixed notification id 1 makes each new alert replace the previous one
                    // instead of adding another.
                    notificationManager.Notify(1, builder.Build());
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Обработка ошибки, при этом обработанные ошибки не помечаются
        /// для обработки.
        /// </summary>
        ///<returns>
        /// Если ошибка может быть обработана, true, иначе false.
        ///</returns>
        protected override bool OnRecoverableError(Context context, string errorId)
        {
            // Every recoverable error is treated alike: it is traced and true is returned whatever
            // the id.
            Mvx.Trace("[GCM-SERVICE] OnRecoverableError, id is {0}", errorId);
            return true;
        }

        /// <summary>
        /// Обработка ошибок.
        /// </summary>
        protected override void OnError(Context context, string errorId)
        {
            Mvx.Trace("[GCM-SERVICE] OnError, id is {0}", errorId);
        }
    }

}
