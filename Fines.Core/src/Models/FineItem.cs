/*
 * Row model for a single fine. Amounts, dates, discount and payment details are fixed at
 * construction, except AmountAfterDiscount and HasPhotos, which stay settable. Its PayCommand
 * passes only this fine's id to the callback that the creator supplies; it is the single-fine
 * counterpart of FineDocumentItem.PayCommand.
 */
using System;
using System.Windows.Input;
using Fines.Data.Models;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.Models
{
    public class FineItem
    {
        /// <summary>
        /// Supplied by the creator and invoked as is, so it must be non-null before PayCommand
        /// executes.
        /// </summary>
        private readonly Action<Int64[]> _onPay;
        private MvxCommand _payCommand;

        public FineItem(long id, decimal amount, DateTime date, FineStatus status, bool isOutOfDate, bool hasDiscount, int? daysUntilDiscountExpires, decimal? amountAfterDiscount, int? daysLeftToPay, bool canPay, bool hasPhotos, bool isLast, Action<Int64[]> onPay)
        {
            _onPay = onPay;
            Id = id;
            CanPay = canPay;
            HasPhotos = hasPhotos;
            IsLast = isLast;
            DaysLeftToPay = daysLeftToPay;
            IsOutOfDate = isOutOfDate;
            HasDiscount = hasDiscount;
            DaysUntilDiscountExpires = daysUntilDiscountExpires;
            AmountAfterDiscount = amountAfterDiscount;
            Status = status;
            Date = date;
            Amount = amount;
        }

        public long Id { get; private set; }

        public Decimal Amount { get; private set; }

        public DateTime Date { get; private set; }

        public FineStatus Status { get; private set; }

        public bool IsOutOfDate { get; private set; }

        public bool HasDiscount { get; private set; }

        public int? DaysUntilDiscountExpires { get; private set; }

        /// <summary>
        /// Has a public setter, unlike most properties here, so callers can change it after
        /// construction.
        /// </summary>
        public decimal? AmountAfterDiscount { get; set; }

        public int? DaysLeftToPay { get; private set; }

        public bool CanPay { get; private set; }

        public bool HasPhotos { get; set; }

        public bool IsLast { get; private set; }

        public ICommand PayCommand
        {
            get
            {
                // Built lazily on first access and reused for every later read.
                _payCommand = _payCommand ?? new MvxCommand(DoPayCommand);
                return _payCommand;
            }
        }

        private void DoPayCommand()
        {
            // Wraps the id in a one-element array, so single-fine and whole-document payments
            // share the same callback signature.
            _onPay(new [] { Id });
        }
    }
}
