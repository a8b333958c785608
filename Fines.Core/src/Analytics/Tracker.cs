/*
 * Static analytics front end that forwards each call unchanged to one ITrackerService kept in a
 * static field. Initialize stores that service and passes it the application context, and every
 * other method relies on it having run first.
 */
using Fines.Core.Services;
using System.Collections.Generic;

namespace Fines.Core.Analytics
{
    public static class Tracker
    {
        private static ITrackerService _tracker;

        /// <summary>
        /// Being internal, only this assembly can install the service, and a second call replaces
        /// it. Until this runs, _tracker is null and any logging call throws
        /// NullReferenceException.
        /// </summary>
        internal static void Initialize(ITrackerService trackerService, object applicationContext)
        {
            _tracker = trackerService;
            _tracker.Initialize(applicationContext);
        }

        public static void LogEvent(string eventKey, IDictionary<string, object> parameters = null)
        {
            _tracker.LogEvent(eventKey, parameters);
        }

        public static void LogTimedEvent(string eventKey, IDictionary<string, object> parameters = null)
        {
            _tracker.LogTimedEvent(eventKey, parameters);
        }

        public static void EndTimedEvent(string eventKey, IDictionary<string, object> parameters = null)
        {
            _tracker.EndTimedEvent(eventKey, parameters);
        }

        public static void LogRevenue(decimal fee)
        {
            _tracker.LogRevenue(fee);
        }
    }
}
