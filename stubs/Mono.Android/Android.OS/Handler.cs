// Android stand-in: android.os.Handler, posting actions to a Looper's thread.
using System;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        readonly Looper _looper;

        public Handler(Looper looper)
        {
            _looper = looper;
        }

        public bool Post(Action action)
        {
            _looper.Post(action);
            return true;
        }
    }
}
