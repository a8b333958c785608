// Android stand-in: android.text.TextWatcher, told of each change to a TextView's text.
using Java.Lang;

namespace Android.Text
{
    public interface ITextWatcher : Android.Runtime.IJavaObject
    {
        void AfterTextChanged(IEditable s);

        void BeforeTextChanged(ICharSequence s, int start, int count, int after);

        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }
}
