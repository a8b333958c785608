/*
 * Messenger message with one flag; DocumentUpdater publishes it with false when an update message
 * arrives and with true after a sync pass succeeds.
 */
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Messages
{
    public class FinesUpdateMessage : MvxMessage
    {
        public bool IsSynchronized { get; private set; }

        public FinesUpdateMessage(object sender, bool isSynchronized)
            : base(sender)
        {
            IsSynchronized = isSynchronized;
        }
    }
}
