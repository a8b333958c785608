/*
 * Bindable description of a walkthrough page: a title and separate phone and pad image names, each
 * raising a change notification when set.
 */
using MvvmCross.Core.ViewModels;

namespace Fines.Core.Models
{
    public class WalkthroughPageDescriptionBase : MvxNotifyPropertyChanged
    {
        private string _title;
        private string _phoneImage;
        private string _padImage;

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                // Each setter notifies even when it assigns the same value, and it uses a literal
                // name that must be changed along with the property if the property is renamed.
                RaisePropertyChanged("Title");
            }
        }

        public string PhoneImage
        {
            get
            {
                return _phoneImage;
            }
            set
            {
                _phoneImage = value;
                RaisePropertyChanged("PhoneImage");
            }
        }

        public string PadImage
        {
            get
            {
                return _padImage;
            }
            set
            {
                _padImage = value;
                RaisePropertyChanged("PadImage");
            }
        }
    }
}
