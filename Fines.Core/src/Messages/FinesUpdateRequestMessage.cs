/*
 * Messenger message carrying only its sender, with no extra data.
 */
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Messages
{
    public class FinesUpdateRequestMessage : MvxMessage
    {

        public FinesUpdateRequestMessage(object sender) : base(sender)
        {
        }
    }
}
