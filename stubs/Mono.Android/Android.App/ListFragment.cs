// Android stand-in: android.app.ListFragment, a type only.
using System;
using Android.Runtime;

namespace Android.App
{
    public class ListFragment : Fragment
    {
        protected ListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
