/*
 * Triggers push notification registration and reports whether push is enabled.
 */
namespace Fines.Core.Services
{
    public interface IPushNotificationRegistrar
    {
        void RegisterForPushNotifications();
        bool PushNotificationsEnabled { get; }
    }
}
