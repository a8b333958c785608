// Android stand-in: android.view.Gravity constants.
using System;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        Start = 8388611
    }
}
