/*
 * Messenger message carrying nothing beyond its sender.
 */
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Messages
{
    public class RegisteredForNotificationsMessage : MvxMessage
    {
        public RegisteredForNotificationsMessage(object sender) : base(sender)
        {
        }
    }
}
