// Android stand-in: Xamarin's arguments of TextView.AfterTextChanged (TextWatcher.afterTextChanged).
using System;

namespace Android.Text
{
    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }
}
