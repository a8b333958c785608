using System;
using System.IO;
using Acr.UserDialogs;
using Android.App;
using Android.OS;
using Fines.Api;
using Fines.Tests.Api;
using MvvmCross.Platform;
using Xunit;

// The app on the phone, Mvx, Tracker and the Android statics are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fines.Tests.Jobs
{
    /// <summary>
    /// Base of the job tests: the app started as AndroidHost starts it, on a fresh data folder, against
    /// the FinesService replacement; the screen is read and driven through the phone stand-in.
    /// </summary>
    [Collection("FinesService")]
    public abstract class PhoneTest : IDisposable
    {
        private readonly BuildVersionCodes _sdkInt = Build.VERSION.SdkInt;

        protected PhoneTest(FinesServiceFixture service)
        {
            Service = service;
            DataFolder = Path.Combine(Path.GetTempPath(), "fines-phone-test-" + Guid.NewGuid().ToString("N"));
        }

        protected FinesServiceFixture Service { get; }

        protected string DataFolder { get; }

        protected void StartApp()
        {
            FinesApi.ApiRoot = Service.Root;
            UserDialogs.Instance = new UserDialogsImpl();
            Phone.Start(typeof(Fines.Droid.Setup).Assembly, DataFolder);
        }

        protected void StopApp()
        {
            Phone.Stop();
        }

        /// <summary>Waits until the screen (with the open dialog) shows the text; returns it.</summary>
        protected string WaitFor(string text, int seconds = 20)
        {
            string screen = null;
            var shown = Phone.WaitFor(s => (screen = s + DialogLine()).Contains(text), TimeSpan.FromSeconds(seconds));
            Assert.True(shown, "Not on the screen: " + text + "\n" + screen);
            return screen;
        }

        /// <summary>The screen once it stopped changing, with the open dialog, as AndroidHost prints it.</summary>
        protected string Screen() => AndroidHost.Program.Show();

        protected void Answer(bool ok, string text = null) => AndroidHost.Program.Answer(ok, text);

        private static string DialogLine()
        {
            var dialog = (UserDialogs.Instance as UserDialogsImpl)?.Current;
            return dialog == null ? "" : $"\n{dialog.Kind} \"{dialog.Config.Title}\": {dialog.Config.Message}";
        }

        public void Dispose()
        {
            Phone.Stop();
            Mvx.ClearAll();
            Build.VERSION.SdkInt = _sdkInt;
            KeyguardManager.KeyguardSecure = false;
            if (Directory.Exists(DataFolder))
                Directory.Delete(DataFolder, true);
        }
    }
}
