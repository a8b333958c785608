// Android stand-in: WindowManager.LayoutParams.SOFT_INPUT_* values (those the app names).
using System;

namespace Android.Views
{
    [Flags]
    public enum SoftInput
    {
        StateVisible = 4,
        AdjustPan = 32
    }
}
