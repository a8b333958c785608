/*
 * Messenger message carrying nothing but its sender.
 */
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Messages
{
    public class AppActivationMessage : MvxMessage
    {
        public AppActivationMessage(object sender) : base(sender)
        {
        }
    }
}
