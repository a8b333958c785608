/*
 * Fans each analytics event out to Insights, Flurry, AppsFlyer, Yandex Metrica and Dalnonix, each
 * getting what its helper passes on. The FLURRY and APPSFLYER symbols defined here keep the
 * [Conditional] helpers compiled in; removing one drops every call to its methods. Timed events
 * live in static dictionaries keyed by event name and guarded by a lock on Timers, so a start and
 * its end may come from different instances. Metrica must be activated through an initializer
 * first, and Flurry calls are marshalled to the UI thread.
 */
#define APPSFLYER
#define FLURRY

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Appsflyer;
using Flurry.Analytics;
using Fines.Core.Services;
using Java.Lang;
using MvvmCross.Platform;
using Org.Json;
using Xamarin;
using Exception = System.Exception;

namespace Fines.Droid.Services
{
    /// <summary>
    /// Sends every event to Insights, Flurry, AppsFlyer, Yandex Metrica and Dalnonix. Timed
    /// events are also measured locally with a Stopwatch keyed by event name.
    /// </summary>
    internal class TrackerService : ITrackerService
    {
        private readonly Context _context;
        private const string InsightsKey = "YOUR_INSIGHTS_API_KEY";
        private const string AppsFlyerDevKey = "YOUR_APPSFLYER_DEV_KEY";
        public const string FlurryKey = "YOUR_FLURRY_API_KEY";
        private const string YandexMetricaKey = "YOUR_YANDEX_METRICA_API_KEY";

        /// <summary>
        /// Holds at most one running stopwatch per event name; an entry lives from LogTimedEvent
        /// until EndTimedEvent removes it.
        /// </summary>
        private static readonly Dictionary<string, Stopwatch> Timers = new Dictionary<string, Stopwatch>();
        /// <summary>
        /// Uses the same keys as Timers and is only touched inside lock (Timers), so both maps
        /// change together.
        /// </summary>
        private static readonly Dictionary<string, ITrackHandle> InsightHandles = new Dictionary<string, ITrackHandle>();
        /// <summary>
        /// Set by either Metrica initializer on success and cleared when activation throws;
        /// YandexMetricaLogEvent checks it before reporting.
        /// </summary>
        private static bool _isMetrikaReady;

        public TrackerService(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// Insights gets the context passed to the constructor, while Metrica gets the argument,
        /// which must be a Context or the cast throws; a Metrica activation failure is rethrown out
        /// of this method.
        /// </summary>
        public void Initialize(object applicationContext)
        {
            Insights.Initialize(InsightsKey, _context);
            YandexMetricaInitialize((Context) applicationContext);
        }

        public void LogEvent(string eventKey, IDictionary<string, object> parameters = null)
        {
            Mvx.Trace("[Tracker] Event {0}{1}", eventKey, parameters == null ? "" : $@" (parameters: {RenderParameters(parameters)})");
            // Insights receives the values as strings, with null values kept as null; null
            // parameters pass null rather than an empty dictionary.
            Insights.Track(eventKey, parameters?.ToDictionary(p => p.Key, p => p.Value?.ToString()));
            FlurryLogEventMainThread(eventKey, parameters, false);
            AppsFlyerLogEvent(eventKey, parameters);
            YandexMetricaLogEvent(eventKey, parameters);
            DalnonixLogEvent(eventKey, parameters);
        }

        private void DalnonixLogEvent(string eventKey, IDictionary<string, object> parameters)
        {
            Com.Dalnonix.Dalnonix.TrackEvent(eventKey);
        }

        public void LogTimedEvent(string eventKey, IDictionary<string, object> parameters = null)
        {
            Mvx.Trace("[Tracker] Timed event {0}{1}", eventKey, parameters == null ? "" : $@" (parameters: {RenderParameters(parameters)})");
            ITrackHandle insightsTimer = Insights.TrackTime(eventKey, parameters?.ToDictionary(p => p.Key, p => p.Value.ToString()));
            // A second start with the same name keeps the first stopwatch running and only traces,
            // so the measured time runs from the first start.
            lock (Timers)
            {
                if (!Timers.ContainsKey(eventKey))
                {
                    var newTimer = new Stopwatch();
                    newTimer.Start();
                    Timers.Add(eventKey, newTimer);
                    InsightHandles.Add(eventKey, insightsTimer);
                }
                else Mvx.Trace("[Tracker] Timed event is already started");
            }
            // Flurry is told the event is timed so it measures the duration itself; AppsFlyer and
            // Metrica see an ordinary event, and Dalnonix is not called for timed events.
            FlurryLogEventMainThread(eventKey, parameters, true);
            AppsFlyerLogEvent(eventKey, parameters);
            YandexMetricaLogEvent(eventKey, parameters);
            insightsTimer.Start();
        }

        public void EndTimedEvent(string eventKey, IDictionary<string, object> parameters = null)
        {
            Stopwatch sw;
            lock (Timers)
            {
                if (Timers.TryGetValue(eventKey, out sw))
                    Timers.Remove(eventKey);
                if (InsightHandles.TryGetValue(eventKey, out var insightsHandle))
                {
                    insightsHandle.Stop();
                    InsightHandles.Remove(eventKey);
                }
            }
            // sw stays null when no start was recorded; the method then traces and returns without
            // ending Flurry's event.
            if (sw == null)
            {
                Mvx.Trace("[Tracker] Timed event {0} was not started", eventKey);
                return;
            }
            sw.Stop();
            Mvx.Trace("[Tracker] Timed event {0}{1} ended. Time: {2}ms", eventKey, parameters == null ? "" : $@" (parameters: {RenderParameters(parameters)})",
                sw.ElapsedMilliseconds);
            // Apart from the Insights handle stopped above, only Flurry is told about the end.
            FlurryEndTimedEvent(eventKey, parameters);
        }

        public void LogRevenue(decimal fee)
        {
            // Revenue goes only to Dalnonix, in hundredths with the fraction cut off: a fee of
            // 12.345 becomes 1234.5 and then 1234. A fee too large for int makes the
            // decimal-to-int cast throw OverflowException.
            Com.Dalnonix.Dalnonix.TrackRevenueWithDescription((int)(fee*100), "Fee*100");
        }

        [Conditional("FLURRY")]
        public static void FlurryInitialize(Context context)
        {
            FlurryAgent.Init(context, FlurryKey);
        }

        /// <summary>
        /// This overload always activates Metrica, even when it is already ready; on failure it
        /// clears the flag, reports to Insights if that is initialized, and rethrows.
        /// </summary>
        internal static void YandexMetricaInitialize(Context applicationContext)
        {
            try
            {
                Com.Yandex.Metrica.YandexMetrica.Activate(applicationContext, YandexMetricaKey);
                _isMetrikaReady = true;
            }
            catch (Exception e)
            {
                _isMetrikaReady = false;
                if(Insights.IsInitialized)Insights.Report(new Exception("Failed to init Metrika"));
                throw;
            }
        }
        [Conditional("APPSFLYER")]
        public static void AppsFlyerInitialize(Context context)
        {
            // The RUB currency set here matches the af_currency value sent with purchases.
            AppsFlyerLib.SetAppsFlyerKey(AppsFlyerDevKey);
            AppsFlyerLib.SetCurrencyCode("RUB");
            AppsFlyerLib.SendTracking(context);
            // The conversion listener only writes what it receives to the console.
            AppsFlyerLib.RegisterConversionListener(context, new AppsFlyerConversionDelegate());
        }

        /// <summary>
        /// Activates Metrica only when no earlier call has done so, then enables activity
        /// auto-tracking for the given Application; failures are handled as in the other overload.
        /// </summary>
        public static void YandexMetricaInitialize(Context applicationContext, Application application)
        {
            try
            {
                if (!_isMetrikaReady)
                {
                    Com.Yandex.Metrica.YandexMetrica.Activate(applicationContext, YandexMetricaKey);
                    _isMetrikaReady = true;
                }
                Com.Yandex.Metrica.YandexMetrica.EnableActivityAutoTracking(application);
            }
            catch (Exception e)
            {
                _isMetrikaReady = false;
                if (Insights.IsInitialized) Insights.Report(new Exception("Failed to init Metrika"));
                throw;
            }
        }

        [Conditional("FLURRY")]
        private void FlurryLogEvent(string eventKey, IDictionary<string, object> parameters, bool timed)
        {
            // Without parameters, Flurry gets the overload that takes no map; otherwise values are
            // stringified, with null becoming an empty string.
            if (parameters == null) FlurryAgent.LogEvent(eventKey, timed);
            else FlurryAgent.LogEvent(eventKey, StringifyDictionary(parameters), timed);
        }

        [Conditional("FLURRY")]
        private void FlurryLogEventMainThread(string eventKey, IDictionary<string, object> parameters, bool timed)
        {
            // Flurry calls always go through RequestMainThreadAction, running inline on the UI
            // thread or posted to it.
            RequestMainThreadAction(()=>FlurryLogEvent(eventKey, parameters, timed));
        }

        [Conditional("APPSFLYER")]
        private void AppsFlyerLogEvent(string eventKey, IDictionary<string, object> parameters)
        {
            // Only these two keys are mapped to AppsFlyer's own events; every other event key is
            // ignored here.
            switch (eventKey)
            {
                case "Init.Completed":
                    AppsFlyerLib.TrackEvent(_context, "af_complete_registration", new Dictionary<string, Java.Lang.Object>());
                    break;
                case "Pay.Paid":
                    // The amount stays 0 when the Amount parameter is missing or does not parse; a
                    // value such as "149.5" is parsed with the invariant culture and sent as
                    // 149.5.
                    var amount = 0f;
                    if (parameters != null && parameters.ContainsKey("Amount")) 
                        float.TryParse(parameters["Amount"].ToString(),
                            NumberStyles.Any, CultureInfo.InvariantCulture, out amount);
                    AppsFlyerLib.TrackEvent(_context, "af_purchase", new Dictionary<string, Java.Lang.Object> {
                        {"af_revenue", amount},
                        {"af_currency","RUB" }
                    });
                    break;
            }
            
        }

        private static void YandexMetricaLogEvent(string eventKey, IDictionary<string, object> parameters)
        {
            // Before activation the event is dropped, and the early call is reported to Insights
            // when Insights is initialized.
            if (!_isMetrikaReady)
            {
                if(Insights.IsInitialized)Insights.Report(new Exception("YandexMetricaLogEvent launched before YandexMetrica.Activate"));
                return;
            }
            try
            {
                if (parameters != null)
                {
                    // Each parameter becomes a quoted "key":"value" line between braces, with each
                    // value taken from its ToString.
                    var s = new System.Text.StringBuilder();
                    s.AppendLine("{");
                    foreach (var parameter in parameters)
                    {
                        s.AppendLine($"\"{parameter.Key}\":\"{parameter.Value}\",");
                    }
                    s.AppendLine("}");
                    Com.Yandex.Metrica.YandexMetrica.ReportEvent(eventKey, s.ToString());
                }
                Com.Yandex.Metrica.YandexMetrica.ReportEvent(eventKey);
            }
            catch (Exception e)
            {
                // A failure from the SDK is reported to Insights when it is initialized and is not
                // rethrown, so event logging does not throw from here.
                if (Insights.IsInitialized) Insights.Report(new Exception("YandexMetricaLogEvent failed to report Metrika"));
                
            }
            
        }

        [Conditional("FLURRY")]
        private static void FlurryEndTimedEvent(string eventKey, IDictionary<string, object> parameters)
        {
            // The Flurry end overload is chosen by whether parameters were passed, on the UI
            // thread like the start.
            RequestMainThreadAction(()=> {
                if (parameters == null)
                    FlurryAgent.EndTimedEvent(eventKey);
                else
                    FlurryAgent.EndTimedEvent(eventKey, StringifyDictionary(parameters));
            });
        }

        /// <summary>
        /// Runs the action at once when already on the Application's synchronization context;
        /// otherwise it posts the action, so the caller may return before it runs. The result is
        /// always true.
        /// </summary>
        private static bool RequestMainThreadAction(Action action)
        {
            if (Application.SynchronizationContext == SynchronizationContext.Current)
            {
                action();
            }
            else
            {
                Application.SynchronizationContext.Post(ignored => action(), null);
            }

            return true;
        }

        private static Dictionary<string, string> StringifyDictionary(IDictionary<string, object> parameters)
        {
            return parameters.ToDictionary(
                k => k.Key,
                k => k.Value?.ToString() ?? "");
        }

        private static string RenderParameters(IDictionary<string, object> parameters)
        {
            // Renders pairs for trace output; for example, Amount 149.5 and Src null give: Amount
            // = '149.5', Src = ''.
            return string.Join(@", ", parameters.Select(p => $@"{p.Key} = '{p.Value}'"));
        }

        public static void DalnonixInitialize(Application applicationContext)
        {
            Mvx.Trace("Starting Dalnonix {0}", Com.Dalnonix.Dalnonix.SdkVersion());
            // Both flags are set before the start call so that they apply from the moment the SDK
            // starts.
            Com.Dalnonix.Dalnonix.EditGestureEnabled = false;
            Com.Dalnonix.Dalnonix.VisualExperimentsEnabled = false;
            Com.Dalnonix.Dalnonix.StartDalnonixWithAPIToken("YOUR_DALNONIX_API_TOKEN", applicationContext);
        }

#pragma warning disable 1591
        /// <summary>
        /// Listener for AppsFlyer conversion callbacks; every callback only writes its data to the
        /// console and changes no state.
        /// </summary>
        public class AppsFlyerConversionDelegate : Java.Lang.Object, IAppsFlyerConversionListener
        {
            public AppsFlyerConversionDelegate()
            {
                System.Console.WriteLine("AppsFlyerConversionDelegate called");
            }
            public void OnAppOpenAttribution(IDictionary<string, string> p0)
            {
                System.Console.WriteLine("OnAppOpenAttribution = " + p0);
            }

            public void OnAttributionFailure(string p0)
            {
                System.Console.WriteLine("OnAttributionFailure = " + p0);
            }

            public void OnInstallConversionDataLoaded(IDictionary<string, string> p0)
            {
                foreach (var pair in p0)
                {
                    System.Console.WriteLine(pair.Key + " = " + pair.Value);
                }
            }

            public void OnInstallConversionFailure(string p0)
            {
                System.Console.WriteLine("OnInstallConversionFailure = " + p0);
            }
        }
#pragma warning restore 1591
    }
}
