// Android stand-in: android.view.ViewGroup, a view holding child views in order.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    /// <summary>
    /// Keeps children in a list with no measuring, layout or layout parameters;
    /// ShowContextMenuForChild climbs to the root and opens the menu there, where Android hands it
    /// to the window.
    /// </summary>
    public abstract class ViewGroup : View
    {
        readonly List<View> _children = new List<View>();

        protected ViewGroup(Context context) : base(context)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public int IndexOfChild(View child) => _children.IndexOf(child);

        public virtual void AddView(View child)
        {
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null)
            {
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
            }
            _children.Insert(index < 0 ? _children.Count : index, child);
            child.Parent = this;
        }

        public virtual void RemoveView(View view)
        {
            if (_children.Remove(view)) view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in _children) child.Parent = null;
            _children.Clear();
        }

        public virtual bool ShowContextMenuForChild(View originalView) =>
            Parent != null ? Parent.ShowContextMenuForChild(originalView) : OpenContextMenu(originalView);

        internal override View FindViewTraversal(int id) =>
            Id == id ? this : _children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);

        internal override IEnumerable<View> Descendants() => base.Descendants().Concat(_children.SelectMany(c => c.Descendants()));
    }
}
