/*
 * Holds one editable document field for binding: a field type fixed at construction, plus label,
 * placeholder and value strings whose setters each raise a change notification so a bound view
 * refreshes.
 */
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels.EditDocument
{
    public class EditDocumentFieldViewModel : MvxViewModel
    {
        public EditDocumentFieldViewModel(DocumentFieldType fieldType)
        {
            FieldType = fieldType;
        }

        private string _labelText;

        public string LabelText
        {
            get { return _labelText; }
            set
            {
                _labelText = value;
                RaisePropertyChanged(() => LabelText);
            }
        }


        private string _placeholderText;

        public string PlaceholderText
        {
            get { return _placeholderText; }
            set
            {
                _placeholderText = value;
                RaisePropertyChanged(() => PlaceholderText);
            }
        }


        private string _value;

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                RaisePropertyChanged(() => Value);
            }
        }

        /// <summary>
        /// Set only in the constructor, so a field's type cannot change after creation, while the
        /// three strings can be replaced at any time.
        /// </summary>
        public DocumentFieldType FieldType { get; }
    }
}
