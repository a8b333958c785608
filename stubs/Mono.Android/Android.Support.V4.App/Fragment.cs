// Android stand-in: the support library's Fragment, moved through its lifecycle by its FragmentManager.
using System;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object, View.IOnCreateContextMenuListener
    {
        // The lifecycle level reached (FragmentManager's levels) and the manager that added it.
        internal int Level;
        internal FragmentManager Manager;

        public Fragment()
        {
        }

        public FragmentActivity Activity => Manager?.Host;

        public Android.Content.Res.Resources Resources =>
            Activity?.Resources ?? throw new InvalidOperationException("Fragment " + GetType().Name + " not attached to Activity");

        public View View { get; internal set; }

        public Bundle Arguments { get; set; }

        // The container's id (0 when added without one) and the tag it was added with.
        public int Id { get; internal set; }

        public string Tag { get; internal set; }

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        // The view's long press then asks this fragment for the context menu's entries.
        public void RegisterForContextMenu(View view) => view.SetOnCreateContextMenuListener(this);

        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
        }

        public virtual bool OnContextItemSelected(IMenuItem item) => false;

        internal virtual View CreateView(LayoutInflater inflater, ViewGroup container) => OnCreateView(inflater, container, null);

        // Called after each step of the lifecycle, from one level to the next.
        internal virtual void Moved(int from, int to)
        {
        }
    }
}
