/*
 * Keeps an EditText holding a formatted, upper-case document number. After each edit the trimmed
 * text is run through NumberFormatter and written back only when it differs.
 */
using Android.Text;
using Android.Widget;
using Fines.Common.Formatting;
using Java.Lang;
using JetBrains.Annotations;
using MvvmCross.Platform;

namespace Fines.Droid.Helpers
{
	internal class DocumentTextWatcher : Object, ITextWatcher
	{
		private readonly EditText _et;

		public DocumentTextWatcher([NotNull] EditText et)
		{
			_et = et;
		}

		public void AfterTextChanged(IEditable s)
		{
			// The listener is detached while replacing, since Replace raises AfterTextChanged
			// again and would recurse; it is reattached at the end.
			_et.RemoveTextChangedListener(this);
			var text = s.ToString().Trim();
			var formattedStr = NumberFormatter.FormatDocumentNumber(text).ToUpperInvariant();
			var value = new String(formattedStr);
			if (!text.Equals(formattedStr))
			{
                Mvx.Trace("Text: '{0}' / str '{1}'", text, value);
                s.Replace(0, s.Length(), value, 0, value.Length());
			}
			_et.AddTextChangedListener(this);
		}

		public void BeforeTextChanged(ICharSequence s, int start, int count, int after) { }

		public void OnTextChanged(ICharSequence s, int start, int before, int count) { }
	}
}
