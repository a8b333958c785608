// Android stand-in: the support library's FragmentManager; runs committed transactions (on the main loop, or when the
// host starts or resumes), moves fragments with their host's lifecycle and keeps the back stack.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public class FragmentManager : Java.Lang.Object
    {
        // A fragment's lifecycle levels, as Android's FragmentManager counts them.
        internal const int InitialLevel = 0, CreatedLevel = 1, ActivityCreatedLevel = 2, StartedLevel = 3, ResumedLevel = 4;

        readonly List<Fragment> _added = new List<Fragment>();
        // Each back-stack entry: the fragments a transaction added (true) or removed (false), in order.
        readonly List<List<KeyValuePair<Fragment, bool>>> _backStack = new List<List<KeyValuePair<Fragment, bool>>>();
        // Committed transactions not yet run, oldest first.
        readonly List<Action> _pending = new List<Action>();
        int _hostLevel;

        internal FragmentManager(FragmentActivity host)
        {
            Host = host;
        }

        internal FragmentActivity Host { get; }

        internal IReadOnlyList<Fragment> Added => _added;

        public int BackStackEntryCount => _backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentById(int id) => _added.LastOrDefault(f => f.Id == id);

        // Undoes the last transaction added to the back stack; false when there is none.
        public bool PopBackStackImmediate()
        {
            if (_backStack.Count == 0) return false;
            var entry = _backStack[_backStack.Count - 1];
            _backStack.RemoveAt(_backStack.Count - 1);
            foreach (var change in Enumerable.Reverse(entry))
            {
                if (change.Value)
                {
                    _added.Remove(change.Key);
                    MoveTo(change.Key, InitialLevel);
                }
                else
                {
                    _added.Add(change.Key);
                    MoveTo(change.Key, _hostLevel);
                }
            }
            return true;
        }

        // The host activity reached a state: its fragments follow it.
        internal void Dispatch(int level)
        {
            _hostLevel = level;
            foreach (var fragment in _added.ToList()) MoveTo(fragment, level);
        }

        // A committed transaction runs later: on the main loop, or sooner when its host starts or resumes.
        internal void Enqueue(List<FragmentTransaction.Op> ops, bool addToBackStack)
        {
            _pending.Add(() => Execute(ops, addToBackStack));
            Looper.MainLooper.Post(ExecutePending);
        }

        // Runs the committed transactions in order, as FragmentActivity does when it starts and resumes.
        internal void ExecutePending()
        {
            while (_pending.Count > 0)
            {
                var run = _pending[0];
                _pending.RemoveAt(0);
                run();
            }
        }

        void Execute(List<FragmentTransaction.Op> ops, bool addToBackStack)
        {
            var changes = new List<KeyValuePair<Fragment, bool>>();
            foreach (var op in ops)
            {
                if (op.Kind != FragmentTransaction.OpKind.Add)
                {
                    var removed = op.Kind == FragmentTransaction.OpKind.Remove
                        ? _added.Where(f => f == op.Fragment).ToList()
                        : _added.Where(f => f.Id == op.ContainerId && op.ContainerId != 0).ToList();
                    foreach (var fragment in removed)
                    {
                        _added.Remove(fragment);
                        changes.Add(new KeyValuePair<Fragment, bool>(fragment, false));
                    }
                }
                if (op.Kind != FragmentTransaction.OpKind.Remove)
                {
                    op.Fragment.Id = op.ContainerId;
                    op.Fragment.Tag = op.Tag ?? op.Fragment.Tag;
                    op.Fragment.Manager = this;
                    _added.Add(op.Fragment);
                    changes.Add(new KeyValuePair<Fragment, bool>(op.Fragment, true));
                }
            }
            if (addToBackStack) _backStack.Add(changes);
            // A fragment removed into the back stack keeps its instance, without a view, until it is popped.
            foreach (var change in changes.Where(c => !c.Value)) MoveTo(change.Key, addToBackStack ? CreatedLevel : InitialLevel);
            foreach (var change in changes.Where(c => c.Value && _added.Contains(c.Key))) MoveTo(change.Key, _hostLevel);
        }

        void MoveTo(Fragment f, int level)
        {
            while (f.Level < level)
            {
                switch (f.Level)
                {
                    case InitialLevel:
                        f.Manager = this;
                        f.OnAttach(Host);
                        f.OnCreate(null);
                        break;
                    case CreatedLevel:
                        var container = f.Id == 0 ? null : Host.FindViewById<ViewGroup>(f.Id)
                            ?? throw new InvalidOperationException("No view found for id " + f.Id + " for fragment " + f.GetType().Name);
                        f.View = f.CreateView(Host.LayoutInflater, container);
                        if (f.View != null && container != null) container.AddView(f.View);
                        if (f.View != null) f.OnViewCreated(f.View, null);
                        f.OnActivityCreated(null);
                        break;
                    case ActivityCreatedLevel:
                        f.OnStart();
                        break;
                    default:
                        f.OnResume();
                        break;
                }
                f.Level++;
                f.Moved(f.Level - 1, f.Level);
            }
            while (f.Level > level)
            {
                switch (f.Level)
                {
                    case ResumedLevel:
                        f.OnPause();
                        break;
                    case StartedLevel:
                        f.OnStop();
                        break;
                    case ActivityCreatedLevel:
                        f.OnDestroyView();
                        f.View?.Parent?.RemoveView(f.View);
                        f.View = null;
                        break;
                    default:
                        f.OnDestroy();
                        f.OnDetach();
                        break;
                }
                f.Level--;
                f.Moved(f.Level + 1, f.Level);
            }
            if (f.Level == InitialLevel && !_added.Contains(f) && !_backStack.Any(e => e.Any(c => c.Key == f))) f.Manager = null;
        }
    }
}
