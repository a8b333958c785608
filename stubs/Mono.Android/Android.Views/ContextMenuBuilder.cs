// Android stand-in: the context menu a long press builds (Android's internal ContextMenuBuilder).
using System.Collections.Generic;
using Java.Lang;

namespace Android.Views
{
    internal sealed class ContextMenuBuilder : Object, IContextMenu
    {
        readonly List<IMenuItem> _items = new List<IMenuItem>();

        // Given to the entries added while a view's listener fills the menu.
        public IContextMenuContextMenuInfo CurrentInfo { get; set; }

        public IMenuItem Add(ICharSequence title)
        {
            var item = new ContextMenuItem(title, CurrentInfo);
            _items.Add(item);
            return item;
        }

        public IMenuItem GetItem(int index) => _items[index];

        public int Size() => _items.Count;
    }
}
