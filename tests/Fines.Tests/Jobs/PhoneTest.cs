using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Acr.UserDialogs;
using Android.App;
using Android.OS;
using Android.Util;
using Fines.Api;
using Fines.Common.Platforms;
using Fines.Common.Time;
using Fines.Data;
using Fines.Tests.Api;
using Gcm.Client;
using MvvmCross.Platform;
using Xunit;

// The app on the phone, Mvx, Tracker and the Android statics are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fines.Tests.Jobs
{
    /// <summary>
    /// Base of the job tests: the app started as AndroidHost starts it, on a fresh data folder, against
    /// a FinesService of the test's own (paying changes what its register holds); the screen is read
    /// and driven through the phone stand-in.
    /// </summary>
    public abstract class PhoneTest : IDisposable
    {
        private readonly BuildVersionCodes _sdkInt = Build.VERSION.SdkInt;
        private readonly string _apiRoot = FinesApi.ApiRoot;

        protected PhoneTest()
        {
            Service = new FinesServiceFixture();
            DataFolder = Path.Combine(Path.GetTempPath(), "fines-phone-test-" + Guid.NewGuid().ToString("N"));
        }

        protected FinesServiceFixture Service { get; }

        protected string DataFolder { get; }

        protected void StartApp()
        {
            FinesApi.ApiRoot = Service.Root;
            UserDialogs.Instance = new UserDialogsImpl();
            AndroidHost.Program.Start(DataFolder);
        }

        /// <summary>Quits the app once its database calls have ended: the next start must open its own.</summary>
        protected void StopApp()
        {
            var currentConnectionField = typeof(Db).GetField("_currentConnection", BindingFlags.NonPublic | BindingFlags.Static);
            var end = DateTime.UtcNow.AddSeconds(10);
            while (currentConnectionField.GetValue(null) != null && DateTime.UtcNow < end)
                Thread.Sleep(20);
            Phone.Stop();
        }

        /// <summary>
        /// The first run on the screen: welcome, plate, vehicle passport, the licence (skipped when
        /// null), the tour; it ends on the menu showing the passport's fines.
        /// </summary>
        protected void CompleteFirstRun(string licence = "7701123456", string passport = "77УА123456")
        {
            EnterFirstDocuments(licence, passport);
            Phone.TapItem("lvPages", 5);
            Phone.Tap("btnDone");
            WaitFor("tvFineAmount text=\"500₽\"");
        }

        /// <summary>The first run's welcome and documents (the licence skipped when null), on to the tour.</summary>
        protected void EnterFirstDocuments(string licence = "7701123456", string passport = "77УА123456")
        {
            WaitFor("WelcomeScreenView");
            Phone.Tap("btnStart");
            WaitFor("EnterFirstAutoNumberView");
            Phone.Type("etNumberNumber", "А123ВС77");
            Phone.Tap("btnGo");
            WaitFor("EnterFirstAutoPassportView");
            Phone.Type("etNumberNumber", passport);
            Phone.Tap("btnGo");
            WaitFor("EnterFirstDriverLicenseView");
            if (licence == null)
            {
                Phone.Tap("btnSkip");
                WaitFor("выписанными на водителя");
                Answer(true);
            }
            else
            {
                Phone.Type("etNumberNumber", licence);
                Phone.Tap("btnGo");
            }
            WaitFor("WalkthroughView");
        }

        /// <summary>Waits until the screen (with the open dialog) shows the text; returns it.</summary>
        protected string WaitFor(string text, int seconds = 20)
        {
            string screen = null;
            var shown = Phone.WaitFor(s => (screen = s + AndroidHost.Program.DialogLine()).Contains(text), TimeSpan.FromSeconds(seconds));
            Assert.True(shown, "Not on the screen: " + text + "\n" + screen);
            return screen;
        }

        /// <summary>The screen once it stopped changing, with the open dialog, as AndroidHost prints it.</summary>
        protected string Screen() => AndroidHost.Program.Show();

        protected void Answer(bool ok, string text = null) => AndroidHost.Program.Answer(ok, text);

        /// <summary>Runs the steps and returns the log lines (Android.Util.Log) written meanwhile.</summary>
        protected List<string> Logged(Action steps)
        {
            var lines = new List<string>();
            Action<string> written = line =>
            {
                lock (lines)
                    lines.Add(line);
            };
            Log.Written += written;
            try
            {
                steps();
            }
            finally
            {
                Log.Written -= written;
            }
            lock (lines)
                return new List<string>(lines);
        }

        /// <summary>Runs the steps and returns the trace (standard error, where Mvx traces) written meanwhile.</summary>
        protected string Traced(Action steps)
        {
            var trace = new StringWriter();
            var error = Console.Error;
            Console.SetError(trace);
            try
            {
                steps();
            }
            finally
            {
                Console.SetError(error);
            }
            return trace.ToString();
        }

        /// <summary>The service as the app's phone sees it: a client with the app's own device.</summary>
        protected FinesApi PhoneApi() => new FinesApi(Phone.Run(() => Mvx.Resolve<IDevice>()));

        public void Dispose()
        {
            StopApp();
            Mvx.ClearAll();
            Service.Dispose();
            FinesApi.ApiRoot = _apiRoot;
            Build.VERSION.SdkInt = _sdkInt;
            KeyguardManager.KeyguardSecure = false;
            Clock.Source = () => DateTime.Now;
            GcmClient.GoogleServices = true;
            if (Directory.Exists(DataFolder))
                Directory.Delete(DataFolder, true);
        }
    }
}
