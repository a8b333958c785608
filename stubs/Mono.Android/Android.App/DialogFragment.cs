// Android stand-in: android.app.DialogFragment, a type only.
using System;
using Android.Runtime;

namespace Android.App
{
    public class DialogFragment : Fragment
    {
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
