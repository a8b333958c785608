// Android stand-in: android.text.Editable, text that can be changed in place.
using Java.Lang;

namespace Android.Text
{
    public interface IEditable : ICharSequence
    {
        IEditable Replace(int st, int en, ICharSequence source, int start, int end);
    }
}
