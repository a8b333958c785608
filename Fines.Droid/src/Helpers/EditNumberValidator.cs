/*
 * Validates a document number field against its view model. When the view model's Value passes
 * NumberFormatter, the formatted number is written back; otherwise ErrorMessage is shown once the
 * typed text reaches ErrorTriggerCharCount characters.
 */
using Android.Widget;
using Fines.Common.Formatting;
using Fines.Core.ViewModels.EditDocument;

namespace Fines.Droid.Helpers {
	public class EditNumberValidator : TextValidator
	{
	    private readonly EditDocumentFieldViewModel _item;

        public EditNumberValidator(EditText textView)
			: base(textView)
		{
		}

        public EditNumberValidator(EditText textView, EditDocumentFieldViewModel item)
            : base(textView)
        {
            _item = item;
        }

	    protected virtual string ErrorMessage => "Неверный номер документа";

        /// <summary>
        /// With the default of 10, a 9-character invalid entry shows no error yet while a
        /// 10-character one does; subclasses may change this along with ErrorMessage and
        /// FormatText.
        /// </summary>
        protected int ErrorTriggerCharCount = 10;
		public override void Validate(EditText textView, string text)
		{
		    if (NumberFormatter.ValidateDocumentNumber(_item.Value))
		    {
		        SetValidatedText(textView, FormatText(_item.Value));
		    }
		    else if (text.Length >= ErrorTriggerCharCount)
		        textView.Error = ErrorMessage;
		}

	    protected virtual string FormatText(string number) => NumberFormatter.FormatDocumentNumber(number);
	}
}
