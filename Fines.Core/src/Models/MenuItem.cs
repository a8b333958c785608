/*
 * Menu entry with a fixed title, icon and command, plus a Badge number that raises a change
 * notification on every set so bound views refresh.
 */
using System.Windows.Input;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.Models
{
    public class MenuItem : MvxNotifyPropertyChanged
    {
        private int _badge;

        public MenuItem(string title, string icon, ICommand command)
        {
            Command = command;
            Icon = icon;
            Title = title;
        }

        public string Title { get; private set; }

        public string Icon { get; private set; }

        public int Badge
        {
            get
            {
                return _badge;
            }
            set
            {
                _badge = value;
                // Raised even when the value is unchanged, because no equality check guards it;
                // the literal name must match the property if it is renamed.
                RaisePropertyChanged("Badge");
            }
        }

        public ICommand Command { get; private set; }
    }
}
