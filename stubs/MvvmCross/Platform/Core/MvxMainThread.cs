// Replacement for MvvmCross 4's main-thread dispatcher: the platform registers one in Mvx; without one,
// actions run inline on the calling thread.
using System;

namespace MvvmCross.Platform.Core
{
    public interface IMvxMainThreadDispatcher
    {
        bool RequestMainThreadAction(Action action);
    }

    public static class MvxMainThread
    {
        public static void Run(Action action)
        {
            if (Mvx.CanResolve<IMvxMainThreadDispatcher>())
                Mvx.Resolve<IMvxMainThreadDispatcher>().RequestMainThreadAction(action);
            else
                action();
        }
    }
}
