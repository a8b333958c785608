// Android stand-in: android.util.Base64's flags (Xamarin's Base64Flags enum).
using System;

namespace Android.Util
{
    [Flags]
    public enum Base64Flags
    {
        Default = 0,
        NoWrap = 2
    }
}
