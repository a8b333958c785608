/*
 * Backs the screen shown after a payment succeeds. Init keeps the transaction id passed in
 * navigation; SendBillCommand asks the bill service for that transaction's bill, and CloseCommand
 * closes the screen.
 */
using System.Windows.Input;
using Fines.Core.Services;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels
{
    public class SuccessPaymentViewModel : MvxViewModel
    {
        private readonly IBillService _billService;

        public SuccessPaymentViewModel(IBillService billService)
        {
            _billService = billService;
        }


        private long _transactionId;

        public void Init(long transactionId)
        {
            _transactionId = transactionId;
        }

        private MvxCommand _closeCommand;

        public ICommand CloseCommand
        {
            get
            {
                _closeCommand = _closeCommand ?? new MvxCommand(DoCloseCommand);
                return _closeCommand;
            }
        }

        private void DoCloseCommand()
        {
            Close(this);
        }


        private MvxCommand _sendBillCommand;

        public ICommand SendBillCommand
        {
            get
            {
                _sendBillCommand = _sendBillCommand ?? new MvxCommand(DoSendBillCommand);
                return _sendBillCommand;
            }
        }

        private async void DoSendBillCommand()
        {
            // Uses the id stored by Init, so Init must run first; without it _transactionId stays
            // 0 and that id is sent to the bill service.
            await _billService.RequestBill(_transactionId, false);
        }
    }
}
