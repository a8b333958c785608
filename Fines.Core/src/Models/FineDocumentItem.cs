/*
 * View model for one document in the fines list: it is itself the list of its FineItem rows, and
 * it adds a collapse state, a status that drives the error text and icon, and a pay command.
 * Setting Status recomputes IsError, ErrorText and ErrorIcon together, so those three always match
 * it. Icon chooses an image from whether there are fines, the collapse state, the not-paid flag
 * and the status. PayCommand hands the ids of the contained fines to a callback that the creator
 * supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.Models
{
    public class FineDocumentItem : List<FineItem>
    {
        private readonly bool _notPaidPresence;
        /// <summary>
        /// Callback supplied by the creator; it receives the ids to pay and is invoked as is, so it
        /// must be non-null before PayCommand runs.
        /// </summary>
        private readonly Action<Int64[]> _onPay;
        private MvxCommand _payCommand;
        private FineDocumentStatus _status;

        public FineDocumentItem(DocumentType documentType, int id, string name, bool collapsed, FineDocumentStatus status, bool notPaidPresence, Action<Int64[]> onPay)
        {
            _notPaidPresence = notPaidPresence;
            _onPay = onPay;
            DocumentType = documentType;
            Id = id;
            Name = name;
            Collapsed = collapsed;
            // Assigned through the property rather than the field, so the error fields are also
            // computed at construction.
            Status = status;
        }

        public DocumentType DocumentType { get; private set; }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public Boolean Collapsed { get; private set; }

        public FineDocumentStatus Status
        {
            get { return _status; }
            set
            {
                _status = value;
                // Only Normal and Loading count as non-error; any other status sets IsError,
                // including statuses that have no text in GetErrorText.
                IsError = _status != FineDocumentStatus.Normal && _status != FineDocumentStatus.Loading;
                ErrorText = GetErrorText(_status);
                ErrorIcon = GetErrorIcon(_status);
            }
        }

        public Boolean IsError { get; private set; }

        public string ErrorText { get; private set; }

        public string ErrorIcon { get; private set; }

        public bool CanPay
        {
            // True if at least one fine can be paid; false for a document with no fines.
            get { return this.Any(f => f.CanPay); }
        }

        public bool HasFines
        {
            get { return Count != 0; }
        }

        public string Icon
        {
            get
            {
                // Without fines, the green circle appears only when the not-paid flag is set and
                // the status is Normal; for example, Loading gives the empty circle even with the
                // flag set.
                if (!HasFines)
                {
                    if (_notPaidPresence && Status == FineDocumentStatus.Normal)
                    {
                        return "green_circle.png";
                    }
                    return "empty_circle.png";
                    
                }

                // With fines, the circle shows plus while collapsed and minus while expanded.
                if (Collapsed)
                    return "plus_circle.png";

                return "minus_circle.png";
            }
        }

        /// <summary>
        /// Flips the state and returns the new value: if it was false, it becomes true and true is
        /// returned.
        /// </summary>
        public bool ToggleCollapsed()
        {
            Collapsed = !Collapsed;
            return Collapsed;
        }
        public void Collapse()
        {
            Collapsed = true;
        }

        public ICommand PayCommand
        {
            get
            {
                // Created on first access and then reused, so bindings always get the same command
                // instance.
                _payCommand = _payCommand ?? new MvxCommand(DoPayCommand);
                return _payCommand;
            }
        }

        private void DoPayCommand()
        {
            // Sends the ids of every contained fine in list order without filtering on CanPay; a
            // document with no fines passes an empty array.
            _onPay(this.Select(f => f.Id).ToArray());
        }

        private static string GetErrorText(FineDocumentStatus status)
        {
            // The unavailable and unknown errors share one message, and network errors get their
            // own.
            switch (status)
            {
                case FineDocumentStatus.FinesNotAvailableError:
                case FineDocumentStatus.UnknownError:
                    return "База ГИБДД временно недоступна. Попробуйте обновить список позже";
                case FineDocumentStatus.NetworkError:
                    return "Нет подключения к сети. Попробуйте обновить список позже";
            }

            // Normal, Loading and any status not listed above get an empty string.
            return "";
        }

        private static string GetErrorIcon(FineDocumentStatus status)
        {
            switch (status)
            {
                case FineDocumentStatus.FinesNotAvailableError:
                case FineDocumentStatus.UnknownError:
                    return "warning.png";
                case FineDocumentStatus.NetworkError:
                    return "lightning.png";
            }

            // Uses the same grouping as GetErrorText; statuses without an error image return an
            // empty name.
            return "";
        }
    }
}
