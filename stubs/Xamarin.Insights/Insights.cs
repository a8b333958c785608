// Stand-in for the Insights crash-reporting and analytics SDK: each call is written to the log (Android.Util.Log).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;

namespace Xamarin
{
    public static class Insights
    {
        internal const string Tag = "Insights";

        public static bool IsInitialized { get; private set; }

        public static void Initialize(string apiKey, Context context)
        {
            IsInitialized = true;
            Log.Debug(Tag, $"Initialize({apiKey})");
        }

        public static void Track(string identifier, IDictionary<string, string> table = null) =>
            Log.Debug(Tag, $"Track({identifier}{Format(table)})");

        public static ITrackHandle TrackTime(string identifier, IDictionary<string, string> table = null) =>
            new TrackHandle(identifier + Format(table));

        public static void Report(Exception exception) => Log.Debug(Tag, $"Report({exception.Message})");

        static string Format(IDictionary<string, string> table) =>
            table == null ? "" : ", {" + string.Join(", ", table.Select(p => p.Key + "=" + p.Value)) + "}";

        sealed class TrackHandle : ITrackHandle
        {
            readonly string _name;

            public TrackHandle(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Start and Stop only log the name; no time is measured or sent, unlike the SDK's
            /// timed events, which report how long they ran.
            /// </summary>
            public void Start() => Log.Debug(Tag, $"TrackTime.Start({_name})");

            public void Stop() => Log.Debug(Tag, $"TrackTime.Stop({_name})");
        }
    }
}
