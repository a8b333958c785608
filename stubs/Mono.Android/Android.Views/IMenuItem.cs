// Android stand-in: android.view.MenuItem, one entry of a menu.
using Java.Lang;

namespace Android.Views
{
    public interface IMenuItem : Android.Runtime.IJavaObject
    {
        int ItemId { get; }

        ICharSequence TitleFormatted { get; }

        IContextMenuContextMenuInfo MenuInfo { get; }
    }
}
