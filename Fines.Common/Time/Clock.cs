using System;

namespace Fines.Common.Time
{
    /// <summary>
    /// The app's time source; Source can be replaced (tests move the clock).
    /// </summary>
    public static class Clock
    {
        public static Func<DateTime> Source = () => DateTime.Now;

        public static DateTime Now => Source();
    }
}
