/*
 * Accepts a push notification token as a plain string value.
 */
namespace Fines.Core.Services
{
    public interface IPushNotificationService
    {
        void SetPushToken(string token);
    }
}
