/*
 * Serves as the base for the setup-wizard steps. It holds the typed Number and validates it
 * through the subclass's ValidateNumber on every change, which updates IsValid and the normalized
 * ValidatedNumber. Go and Skip commands are built on first read and call the subclass's handlers,
 * which usually check IsValid and navigate with ValidatedNumber.
 */
using System.Windows.Input;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels
{
    public abstract class EnterFirstDocumentViewModel : MvxViewModel
    {
        private bool _isValid;
        private string _number;
        private string _validatedNumber;
        private MvxCommand _goCommand;
        private MvxCommand _skipCommand;

        protected abstract bool ValidateNumber(string number, out string normalizedNumber);

        protected abstract void DoGoCommand();

        protected abstract void DoSkipCommand();

        public virtual void Init()
        {
            // _number starts as null, so setting "" is a real change. Validation therefore runs
            // once on empty input and fills IsValid and ValidatedNumber.
            Number = "";
        }

        public bool IsValid
        {
            get { return _isValid; }
            set
            {
                _isValid = value;
                RaisePropertyChanged(() => IsValid);
            }
        }

        public string Number
        {
            get { return _number; }
            set
            {
                // Setting the same text again does nothing, so no revalidation or notifications
                // happen.
                if (value.Equals(_number)) return;

                _number = value;
                RaisePropertyChanged(() => Number);
                string normalizedNumber;
                // IsValid and ValidatedNumber are recomputed together on each edit and always
                // describe the current text.
                IsValid = ValidateNumber(_number, out normalizedNumber);
                // A null normalized result becomes "", so callers can test ValidatedNumber with
                // string.IsNullOrEmpty.
                ValidatedNumber = normalizedNumber ?? "";
            }
        }

        public string ValidatedNumber
        {
            get { return _validatedNumber; }
            // Only this class and its subclasses can set it. The view only reads it.
            protected set
            {
                _validatedNumber = value;
                RaisePropertyChanged(() => ValidatedNumber);
            }
        }

        public ICommand GoCommand
        {
            get
            {
                _goCommand = _goCommand ?? new MvxCommand(DoGoCommand);
                return _goCommand;
            }
        }

        public ICommand SkipCommand
        {
            get
            {
                _skipCommand = _skipCommand ?? new MvxCommand(DoSkipCommand);
                return _skipCommand;
            }
        }
    }
}
