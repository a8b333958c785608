/*
 * Document update message that also carries the Auto involved, alongside the update type and sync
 * flag from its base.
 */
using Fines.Data.Models;

namespace Fines.Core.Messages
{
    public class AutoUpdateMessage : DocumentUpdateMessage
    {
        public AutoUpdateMessage(object sender, Auto auto, UpdateType type, bool needsSync)
            : base(sender, type, needsSync)
        {
            Auto = auto;
        }

        public Auto Auto { get; private set; }
    }
}
