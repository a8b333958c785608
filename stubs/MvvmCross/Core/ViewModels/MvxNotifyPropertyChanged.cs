// Replacement for MvvmCross 4's INotifyPropertyChanged base: events are raised through the main-thread
// dispatcher, as MvvmCross does.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using MvvmCross.Platform.Core;

namespace MvvmCross.Core.ViewModels
{
    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var body = property.Body as UnaryExpression;
            RaisePropertyChanged(((MemberExpression)(body != null ? body.Operand : property.Body)).Member.Name);
        }

        public void RaisePropertyChanged(string whichProperty)
        {
            var args = new PropertyChangedEventArgs(whichProperty);
            // This always dispatches. MvvmCross raises on the calling thread when
            // ShouldAlwaysRaiseInpcOnUserInterfaceThread is false.
            MvxMainThread.Run(() => PropertyChanged?.Invoke(this, args));
        }
    }
}
