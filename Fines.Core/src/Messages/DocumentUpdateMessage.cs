/*
 * Abstract base for document update messages. It holds the UpdateType and whether a server sync is
 * needed, which DocumentUpdater.HandleUpdate checks before it starts an update.
 */
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Messages
{
    public abstract class DocumentUpdateMessage : MvxMessage
    {
        protected DocumentUpdateMessage(object sender, UpdateType type, bool needsSync) 
            : base(sender)
        {
            Type = type;
            NeedsSync = needsSync;
        }

        public UpdateType Type { get; private set; }
        public bool NeedsSync { get; private set; }
    }
}
