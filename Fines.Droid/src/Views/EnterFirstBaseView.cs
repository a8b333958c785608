using Android.Widget;
using Fines.Droid.Helpers;

namespace Fines.Droid.Views
{
    /// <summary>
    /// Base of the first-run screens that take a document number: the number field formats what is
    /// typed as a document number.
    /// </summary>
    public abstract class EnterFirstBaseView : MvxActionBarActivity
    {
        protected void PrepareEditText(int id)
        {
            var editText = FindViewById<EditText>(id);
            editText.AddTextChangedListener(new DocumentTextWatcher(editText));
        }
    }
}
