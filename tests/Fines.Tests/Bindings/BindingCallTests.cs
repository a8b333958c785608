using System;
using System.Collections.Generic;
using Android.App;
using Com.Appsflyer;
using Com.Dalnonix;
using Com.Yandex.Metrica;
using Xunit;

namespace Fines.Tests.Bindings
{
    /// <summary>
    /// Each SDK call, made as TrackerService makes it, reaches the Android stand-in's JNIEnv with
    /// the Java class, method, signature and arguments. Tests that listen to Android.Util.Log join
    /// this collection so they do not run at the same time.
    /// </summary>
    [Collection("JNIEnv log")]
    public class BindingCallTests : IDisposable
    {
        private readonly List<string> _log = new List<string>();
        private readonly Application _app = new Application();

        public BindingCallTests()
        {
            Android.Util.Log.Written += OnWritten;
        }

        public void Dispose()
        {
            Android.Util.Log.Written -= OnWritten;
        }

        private void OnWritten(string line)
        {
            // Adding and checking lock the same list, so no line is added while Assert.Contains
            // walks it.
            lock (_log) _log.Add(line);
        }

        private void AssertCalled(string call)
        {
            // This must match one whole line: debug level D, tag JNIEnv, then the call.
            lock (_log) Assert.Contains("D/JNIEnv: " + call, _log);
        }

        [Fact]
        public void AppsFlyerTrackEventPassesContextNameAndValues()
        {
            AppsFlyerLib.TrackEvent(_app, "af_purchase", new Dictionary<string, Java.Lang.Object> {
                {"af_revenue", 1500.5f},
                {"af_currency", "RUB"}
            });

            // The context shows through its ToString, strings are quoted, the map appears as
            // {key=value}, and 1500.5f is printed without a suffix.
            AssertCalled("CallStaticVoidMethod com/appsflyer/AppsFlyerLib.trackEvent(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;)V"
                + $" ({_app}, \"af_purchase\", {{af_revenue=1500.5, af_currency=RUB}})");
        }

        [Fact]
        public void DalnonixStartCallsReachTheStaticMethods()
        {
            // Each property setter reaches its Java setter, with Z, the JNI boolean, in the
            // signature.
            Dalnonix.EditGestureEnabled = false;
            Dalnonix.VisualExperimentsEnabled = false;
            Dalnonix.StartDalnonixWithAPIToken("token", _app);

            AssertCalled("CallStaticVoidMethod com/dalnonix/Dalnonix.setEditGestureEnabled(Z)V (false)");
            AssertCalled("CallStaticVoidMethod com/dalnonix/Dalnonix.setVisualExperimentsEnabled(Z)V (false)");
            AssertCalled($"CallStaticVoidMethod com/dalnonix/Dalnonix.startDalnonixWithAPIToken(Ljava/lang/String;Landroid/app/Application;)V (\"token\", {_app})");
        }

        [Fact]
        public void YandexMetricaReportEventPassesNameAndAttributes()
        {
            YandexMetrica.ReportEvent("Pay.Paid", "{\"Amount\":\"1500.50\"}");
            // The overload without attributes reaches the Java method that takes a single string.
            YandexMetrica.ReportEvent("Pay.Paid");

            AssertCalled("CallStaticVoidMethod com/yandex/metrica/YandexMetrica.reportEvent(Ljava/lang/String;Ljava/lang/String;)V (\"Pay.Paid\", \"{\"Amount\":\"1500.50\"}\")");
            AssertCalled("CallStaticVoidMethod com/yandex/metrica/YandexMetrica.reportEvent(Ljava/lang/String;)V (\"Pay.Paid\")");
        }
    }
}
