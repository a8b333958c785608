// Android stand-in: android.os.Looper, the app's one main thread running posted actions in order.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        static Looper _main;
        readonly Queue<Action> _queue = new Queue<Action>();
        readonly List<ExceptionDispatchInfo> _uncaught = new List<ExceptionDispatchInfo>();
        readonly Thread _thread;
        readonly LoopContext _context;

        Looper()
        {
            _context = new LoopContext(this);
            // A background thread started on the first read of MainLooper stands for the main
            // thread here, while Android's main looper runs on the process's own main thread, so
            // this loop never keeps the process alive.
            _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        public static Looper MainLooper
        {
            get
            {
                lock (typeof(Looper)) return _main ?? (_main = new Looper());
            }
        }

        internal SynchronizationContext Context => _context;

        internal bool IsCurrentThread => Thread.CurrentThread == _thread;

        internal void Post(Action action)
        {
            lock (_queue)
            {
                _queue.Enqueue(action);
                Monitor.Pulse(_queue);
            }
        }

        // Runs the function on the loop (inline when already on it), waits and rethrows what it threw.
        internal T Run<T>(Func<T> function, TimeSpan timeout)
        {
            if (IsCurrentThread) return function();
            var result = default(T);
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = function(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                if (!done.Wait(timeout)) throw new TimeoutException("The main loop did not run the call within " + timeout);
            }
            error?.Throw();
            return result;
        }

        // Waits until nothing is left to run (work posted while waiting included), for at most the timeout.
        internal void WaitIdle(TimeSpan timeout)
        {
            if (IsCurrentThread) return;
            var end = DateTime.UtcNow + timeout;
            while (Run(() => { lock (_queue) return _queue.Count > 0; }, timeout) && DateTime.UtcNow < end)
            {
            }
        }

        // The first exception that escaped a posted action since the last call, rethrown; an app crash on Android.
        internal void ThrowUncaught()
        {
            ExceptionDispatchInfo first;
            lock (_uncaught)
            {
                if (_uncaught.Count == 0) return;
                first = _uncaught[0];
                _uncaught.Clear();
            }
            first.Throw();
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(_context);
            while (true)
            {
                Action action;
                lock (_queue)
                {
                    while (_queue.Count == 0) Monitor.Wait(_queue);
                    action = _queue.Dequeue();
                }
                // An exception from an action is logged and kept for ThrowUncaught, and the loop
                // goes on with the next action, whereas on Android it would end the process.
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Android.Util.Log.Info("Looper", "Uncaught on the main thread: " + e);
                    lock (_uncaught) _uncaught.Add(ExceptionDispatchInfo.Capture(e));
                }
            }
        }

        // The main thread's SynchronizationContext: one instance, so comparing it with Current works.
        sealed class LoopContext : SynchronizationContext
        {
            readonly Looper _looper;

            public LoopContext(Looper looper)
            {
                _looper = looper;
            }

            public override void Post(SendOrPostCallback d, object state) => _looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => _looper.Run(() => { d(state); return 0; }, Timeout.InfiniteTimeSpan);

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
