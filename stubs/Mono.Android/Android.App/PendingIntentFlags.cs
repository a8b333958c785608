// Android stand-in: PendingIntent.FLAG_* values.
using System;

namespace Android.App
{
    [Flags]
    public enum PendingIntentFlags
    {
        UpdateCurrent = 0x8000000,
    }
}
