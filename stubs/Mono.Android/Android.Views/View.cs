// Android stand-in: android.view.View, keeping its id, visibility, enabled and focus state and raising its click, long-click and context-menu events.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        IOnCreateContextMenuListener _contextMenuListener;

        public View()
        {
        }

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        // Stand-in hook: receives each context menu a view opens, filled by its listeners.
        public static Action<IContextMenu> ContextMenuShown { get; set; }

        public Context Context { get; }

        public int Id { get; set; } = -1;

        public ViewGroup Parent { get; internal set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public bool IsFocused { get; private set; }

        protected virtual IContextMenuContextMenuInfo ContextMenuInfo => null;

        public event EventHandler Click;

        public event EventHandler<LongClickEventArgs> LongClick;

        public virtual bool PerformClick()
        {
            if (!Enabled || Click == null) return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        public virtual bool PerformLongClick()
        {
            if (!Enabled) return false;
            if (LongClick != null)
            {
                var e = new LongClickEventArgs(true);
                LongClick(this, e);
                if (e.Handled) return true;
            }
            return ShowContextMenu();
        }

        public View FindViewById(int id) => id == -1 ? null : FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        // Every view of the tree under (and including) this one, parents first.
        internal virtual IEnumerable<View> Descendants()
        {
            yield return this;
        }

        public bool RequestFocus()
        {
            if (Visibility != ViewStates.Visible || !Enabled) return false;
            var root = this;
            while (root.Parent != null) root = root.Parent;
            foreach (var view in root.Descendants()) view.IsFocused = false;
            IsFocused = true;
            return true;
        }

        // The stand-in draws nothing, so colours are accepted and not kept.
        public virtual void SetBackgroundColor(Color color)
        {
        }

        public void SetOnCreateContextMenuListener(IOnCreateContextMenuListener l)
        {
            _contextMenuListener = l;
        }

        public bool ShowContextMenu() => Parent != null ? Parent.ShowContextMenuForChild(this) : OpenContextMenu(this);

        // As Android's decor view does: the pressed view and then each parent add their entries through their listeners.
        internal static bool OpenContextMenu(View origin)
        {
            var menu = new ContextMenuBuilder();
            for (var view = origin; view != null; view = view.Parent)
            {
                if (view._contextMenuListener == null) continue;
                menu.CurrentInfo = view.ContextMenuInfo;
                view._contextMenuListener.OnCreateContextMenu(menu, view, menu.CurrentInfo);
            }
            if (menu.Size() == 0) return false;
            ContextMenuShown?.Invoke(menu);
            return true;
        }

        // Stand-in: one line of this view's state for the phone's screen print, defaults left out.
        public virtual string Describe() => Join(
            Visibility != ViewStates.Visible ? "visibility=" + Visibility.ToString().ToLowerInvariant() : null,
            Enabled ? null : "enabled=false",
            IsFocused ? "focused" : null);

        internal static string Join(params string[] parts) => string.Join(" ", parts.Where(p => !string.IsNullOrEmpty(p)));

        internal static string Quote(string name, string value) =>
            string.IsNullOrEmpty(value) ? null : name + "=\"" + value.Replace("\n", "\\n") + "\"";

        public interface IOnCreateContextMenuListener : Android.Runtime.IJavaObject
        {
            void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }
    }
}
