// Android stand-in: the support library's FragmentTransaction; Commit has its manager run it later.
using System.Collections.Generic;

namespace Android.Support.V4.App
{
    public class FragmentTransaction : Java.Lang.Object
    {
        internal enum OpKind
        {
            Add,
            Replace,
            Remove,
        }

        internal sealed class Op
        {
            public OpKind Kind;
            public int ContainerId;
            public Fragment Fragment;
            public string Tag;
        }

        readonly FragmentManager _manager;
        readonly List<Op> _ops = new List<Op>();
        bool _addToBackStack;

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        FragmentTransaction With(OpKind kind, int containerId, Fragment fragment, string tag)
        {
            _ops.Add(new Op { Kind = kind, ContainerId = containerId, Fragment = fragment, Tag = tag });
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => With(OpKind.Add, containerViewId, fragment, null);

        public FragmentTransaction Add(Fragment fragment, string tag) => With(OpKind.Add, 0, fragment, tag);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => With(OpKind.Replace, containerViewId, fragment, null);

        public FragmentTransaction Remove(Fragment fragment) => With(OpKind.Remove, 0, fragment, null);

        /// <summary>
        /// The name is dropped here, while the support library stores it with the back-stack entry.
        /// </summary>
        public FragmentTransaction AddToBackStack(string name)
        {
            _addToBackStack = true;
            return this;
        }

        // As on Android, the transaction runs later on the main thread; the back-stack index, or -1.
        public int Commit()
        {
            // The index is counted from entries already run, so commits pending together share
            // one; the support library gives each commit its own.
            var index = _addToBackStack ? _manager.BackStackEntryCount : -1;
            _manager.Enqueue(_ops, _addToBackStack);
            return index;
        }
    }
}
