/*
 * Wraps a PaymentCard with its own select command, which forwards this wrapper to the shared
 * command given at construction.
 */
using System.Windows.Input;
using Fines.Data.Models;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.Models
{
    public class PaymentCardItem
    {
        public PaymentCardItem(PaymentCard paymentCard, ICommand selectCommand)
        {
            PaymentCard = paymentCard;
            // The lambda captures this, so the shared command receives the PaymentCardItem, not
            // the bare PaymentCard; CanExecute of the given command is not consulted.
            SelectCommand = new MvxCommand(() =>
                                                 {
                                                     selectCommand.Execute(this);
                                                     return;
                                                 });
        }

        public PaymentCard PaymentCard { get; private set; }

        public ICommand SelectCommand { get; private set; }
    }
}
