using Android.Text;
using Android.Widget;
using Java.Lang;

namespace Fines.Droid.Helpers
{
	/// <summary>
	/// A text watcher for one EditText (added with AddTextChangedListener) that hands each change to
	/// Validate.
	/// </summary>
	public abstract class TextValidator : Object, ITextWatcher
	{
		private readonly EditText _textView;

		protected TextValidator(EditText textView)
		{
			_textView = textView;
		}

		public abstract void Validate(EditText textView, string text);

		/// <summary>
		/// Puts the validated form in place; the listener is detached meanwhile so it is not validated
		/// again.
		/// </summary>
		protected void SetValidatedText(EditText textView, string text)
		{
			if (textView.Text == text)
				return;
			textView.RemoveTextChangedListener(this);
			textView.Text = text;
			textView.AddTextChangedListener(this);
		}

		public void AfterTextChanged(IEditable s)
		{
			Validate(_textView, s.ToString());
		}

		public void BeforeTextChanged(ICharSequence s, int start, int count, int after) { }

		public void OnTextChanged(ICharSequence s, int start, int before, int count) { }
	}
}
