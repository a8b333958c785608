// Android stand-in: one entry of a context menu (Android's internal MenuItemImpl); entries added by title have item id 0.
using Java.Lang;

namespace Android.Views
{
    internal sealed class ContextMenuItem : Object, IMenuItem
    {
        public ContextMenuItem(ICharSequence title, IContextMenuContextMenuInfo menuInfo)
        {
            TitleFormatted = title;
            MenuInfo = menuInfo;
        }

        public int ItemId => 0;

        public ICharSequence TitleFormatted { get; }

        public IContextMenuContextMenuInfo MenuInfo { get; }
    }
}
