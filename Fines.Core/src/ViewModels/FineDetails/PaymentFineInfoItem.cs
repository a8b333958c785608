/*
 * Describes one payment made for a fine: provider name, provider and local transaction ids, and a
 * formatted phone, all fixed at construction, plus a bill-request command.
 */
using System.Windows.Input;
using Fines.Common.Formatting;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels.FineDetails
{
    public class PaymentFineInfoItem : FineInfoItem
    {
        public ICommand RequestBillCommand { get; private set; }

        public PaymentFineInfoItem(long transactionId, string providerName, string providerTransactionId, string phone, ICommand requestBillCommand)
        {
            Phone = phone;
            ProviderTransactionId = providerTransactionId;
            ProviderName = providerName;
            TransactionId = transactionId;
            // Wraps the given command so running RequestBillCommand passes this item as the
            // parameter, letting one shared handler tell which payment's bill to request.
            RequestBillCommand = new MvxCommand(() => requestBillCommand.Execute(this));
        }

        public string ProviderName { get; private set; }

        private string _phone;
        public string Phone
        {
            get { return _phone; }
            private set { _phone = PhoneNumberFormatter.FormatPhoneNumber(value); }
        }

        public string ProviderTransactionId { get; private set; }
        public long TransactionId { get; private set; }
    }
}
