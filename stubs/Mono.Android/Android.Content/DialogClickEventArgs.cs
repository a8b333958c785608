// Android stand-in: the event arguments of a dialog's button click; Which is the button (-1 positive, -2 negative, -3 neutral).
using System;

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}
