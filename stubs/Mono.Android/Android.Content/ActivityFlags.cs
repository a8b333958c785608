// Android stand-in: the Intent.FLAG_ACTIVITY_* flags that the activity stack honours.
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x4000000,
        ClearTask = 0x8000,
        NewTask = 0x10000000,
    }
}
