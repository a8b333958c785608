// Android stand-in: a TextView's text as an android.text.Editable; replacing in it changes the view's text.
using Android.Text;
using Java.Lang;

namespace Android.Widget
{
    internal sealed class TextViewEditable : Object, IEditable
    {
        readonly TextView _view;

        public TextViewEditable(TextView view)
        {
            _view = view;
        }

        public char CharAt(int index) => _view.Text[index];

        public int Length() => _view.Text.Length;

        public IEditable Replace(int st, int en, ICharSequence source, int start, int end)
        {
            _view.ReplaceText(st, en, source.ToString().Substring(start, end - start));
            return this;
        }

        public override string ToString() => _view.Text;
    }
}
