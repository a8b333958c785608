// Android stand-in: android.support.v4.widget.DrawerLayout; its drawer (the last child) opens and closes at once, telling its listener.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    /// <summary>
    /// Unlike Android, which animates, the drawer moves at once: gravity is ignored, the last child
    /// is the drawer, and the listener hears settling, one slide to 0 or 1, opened or closed, then
    /// idle.
    /// </summary>
    public class DrawerLayout : ViewGroup
    {
        public const int StateIdle = 0;
        public const int StateDragging = 1;
        public const int StateSettling = 2;

        IDrawerListener _listener;
        bool _open;

        public DrawerLayout(Context context) : base(context)
        {
        }

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetDrawerListener(IDrawerListener listener)
        {
            _listener = listener;
        }

        // The stand-in draws no shadow.
        public void SetDrawerShadow(int shadowDrawable, int gravity)
        {
        }

        public bool IsDrawerOpen(int drawerGravity) => _open;

        public void OpenDrawer(int gravity)
        {
            Move(true);
        }

        public void CloseDrawer(int gravity)
        {
            Move(false);
        }

        void Move(bool open)
        {
            if (_open == open) return;
            var drawer = GetChildAt(ChildCount - 1);
            _listener?.OnDrawerStateChanged(StateSettling);
            _open = open;
            _listener?.OnDrawerSlide(drawer, open ? 1 : 0);
            if (open) _listener?.OnDrawerOpened(drawer);
            else _listener?.OnDrawerClosed(drawer);
            _listener?.OnDrawerStateChanged(StateIdle);
        }

        public override string Describe() => Join(_open ? "drawer=open" : null, base.Describe());

        public interface IDrawerListener : Android.Runtime.IJavaObject
        {
            void OnDrawerClosed(View drawerView);

            void OnDrawerOpened(View drawerView);

            void OnDrawerSlide(View drawerView, float slideOffset);

            void OnDrawerStateChanged(int newState);
        }
    }
}
