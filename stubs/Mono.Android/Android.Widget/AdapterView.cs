// Android stand-in: android.widget.AdapterView; its children are its adapter's item views (position = child index), rebuilt when the adapter is set or changes.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        IAdapter _adapter;
        AdapterContextMenuInfo _menuInfo;

        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

        internal IAdapter RawAdapter
        {
            get => _adapter;
            set
            {
                if (_adapter is BaseAdapter old) old.DataSetChanged -= Rebuild;
                _adapter = value;
                // Only a BaseAdapter's DataSetChanged triggers a rebuild here, while Android
                // registers a data set observer on any adapter.
                if (value is BaseAdapter adapter) adapter.DataSetChanged += Rebuild;
                Rebuild();
            }
        }

        protected override IContextMenuContextMenuInfo ContextMenuInfo => _menuInfo;

        // Each old item view is offered back to the adapter as the convert view for its position.
        void Rebuild()
        {
            var old = new View[ChildCount];
            for (var i = 0; i < old.Length; i++) old[i] = GetChildAt(i);
            RemoveAllViews();
            // Android makes views only for the items on screen, but this stub adds a child for
            // every item on each rebuild, so a child's index is its position.
            for (var i = 0; i < (_adapter?.Count ?? 0); i++)
            {
                AddView(_adapter.GetView(i, i < old.Length ? old[i] : null, this));
            }
        }

        public int GetPositionForView(View view)
        {
            while (view != null && view.Parent != this) view = view.Parent;
            return view == null ? -1 : IndexOfChild(view);
        }

        public virtual bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null) return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        // A long press on an item: the item long-click handlers first, then (unless they handled it) the context menu,
        // with an AdapterContextMenuInfo for the item.
        public override bool ShowContextMenuForChild(View originalView)
        {
            var position = GetPositionForView(originalView);
            if (position < 0) return false;
            var child = GetChildAt(position);
            var id = _adapter.GetItemId(position);
            if (ItemLongClick != null)
            {
                var e = new ItemLongClickEventArgs(true, this, child, position, id);
                ItemLongClick(this, e);
                if (e.Handled) return true;
            }
            _menuInfo = new AdapterContextMenuInfo(child, position, id);
            return base.ShowContextMenuForChild(originalView);
        }

        public class AdapterContextMenuInfo : Java.Lang.Object, IContextMenuContextMenuInfo
        {
            public AdapterContextMenuInfo(View targetView, int position, long id)
            {
                TargetView = targetView;
                Position = position;
                Id = id;
            }

            public View TargetView { get; }

            public int Position { get; }

            public long Id { get; }
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }

        public class ItemLongClickEventArgs : ItemClickEventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) : base(parent, view, position, id)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }
    }
}
