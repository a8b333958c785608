// Replacement for MvvmCross 4's Android main-thread dispatcher: runs inline on the main loop, else posts to
// it (Application.SynchronizationContext); an exception there is traced, as MvvmCross masks it.
using System;
using System.Threading;
using Android.App;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;

namespace MvvmCross.Droid.Views
{
    public class MvxAndroidMainThreadDispatcher : IMvxMainThreadDispatcher
    {
        public bool RequestMainThreadAction(Action action)
        {
            var main = Application.SynchronizationContext;
            if (main == null || SynchronizationContext.Current == main)
            {
                action();
                return true;
            }
            main.Post(state =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Mvx.Error("Exception masked on the main thread: {0}", e.ToString());
                }
            }, null);
            return true;
        }
    }
}
