// Android stand-in: .NET events over one shared Java listener implementor, as Xamarin's EventHelper does.
using System;

namespace Java.Interop
{
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl))
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl)) return;
            remove(impl);
            if (!empty(impl)) return;
            unsetListener(impl);
            implementor = null;
        }
    }
}
