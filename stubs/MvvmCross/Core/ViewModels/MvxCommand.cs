// Replacement for MvvmCross 4's commands: Execute runs the action when CanExecute allows it.
using System;
using System.Windows.Input;

namespace MvvmCross.Core.ViewModels
{
    public class MvxCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        /// <summary>
        /// Handlers added here are thrown away, so this stub never raises CanExecuteChanged.
        /// MvvmCross raises it from RaiseCanExecuteChanged.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute();
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _execute();
        }
    }

    /// <summary>A null parameter reaches the action as default(T).</summary>
    public class MvxCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter == null ? default(T) : (T)parameter);
        }
    }
}
