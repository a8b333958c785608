// Stand-in for the Flurry analytics SDK: each call is written to the log (Android.Util.Log).
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;

namespace Flurry.Analytics
{
    public static class FlurryAgent
    {
        const string Tag = "FlurryAgent";

        public static void Init(Context context, string apiKey) => Log.Debug(Tag, $"Init({apiKey})");

        /// <summary>
        /// Timed events are only logged here; unlike Flurry, which measures a timed event's
        /// duration until EndTimedEvent, nothing is timed.
        /// </summary>
        public static void LogEvent(string eventId, bool timed) => Log.Debug(Tag, $"LogEvent({eventId}, timed={timed})");

        public static void LogEvent(string eventId, IDictionary<string, string> parameters, bool timed) =>
            Log.Debug(Tag, $"LogEvent({eventId}, {Format(parameters)}, timed={timed})");

        public static void EndTimedEvent(string eventId) => Log.Debug(Tag, $"EndTimedEvent({eventId})");

        public static void EndTimedEvent(string eventId, IDictionary<string, string> parameters) =>
            Log.Debug(Tag, $"EndTimedEvent({eventId}, {Format(parameters)})");

        static string Format(IDictionary<string, string> parameters) =>
            "{" + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)) + "}";
    }
}
