/*
 * Waits for a given TimeSpan by passing it to Task.Delay.
 */
using System;
using System.Threading.Tasks;

namespace Fines.Common.Threading
{
    public static class TaskEx
    {
        public static Task Delay(TimeSpan delay)
        {
            return Task.Delay(delay);
        }
    }
}
