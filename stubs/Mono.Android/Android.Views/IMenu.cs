// Android stand-in: android.view.Menu, the entries of a menu.
using Java.Lang;

namespace Android.Views
{
    public interface IMenu : Android.Runtime.IJavaObject
    {
        IMenuItem Add(ICharSequence title);

        IMenuItem GetItem(int index);

        int Size();
    }
}
