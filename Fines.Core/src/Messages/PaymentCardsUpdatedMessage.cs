/*
 * Messenger message that carries only its sender and no payload of its own.
 */
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Messages
{
    public class PaymentCardsUpdatedMessage : MvxMessage
    {
        public PaymentCardsUpdatedMessage(object sender) : base(sender)
        {
        }
    }
}
