/*
 * Analytics back end that Tracker forwards to: initialized with an application context, then given
 * events, timed events started and ended by key, and revenue.
 */
using System.Collections.Generic;

namespace Fines.Core.Services
{
    public interface ITrackerService
    {
        void Initialize(object applicationContext);
        void LogEvent(string eventKey, IDictionary<string, object> parameters = null);
        void LogTimedEvent(string eventKey, IDictionary<string, object> parameters = null);
        void EndTimedEvent(string eventKey, IDictionary<string, object> parameters = null);
        void LogRevenue(decimal fee);
    }
}
