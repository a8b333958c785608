using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;

namespace Fines.Tests.Droid
{
    /// <summary>
    /// Base of the Droid tests: a new app with its own empty data folder; the API level and the lock
    /// screen are put back afterwards. The Android statics are process-wide, so these tests are in
    /// the one collection "Android".
    /// </summary>
    public abstract class DroidTest : IDisposable
    {
        private readonly BuildVersionCodes _sdkInt = Build.VERSION.SdkInt;

        protected DroidTest()
        {
            Context.DataDirectory = Path.Combine(Path.GetTempPath(), "fines-droid-test-" + Guid.NewGuid().ToString("N"));
            App = new Application();
            // The stand-in keeps the setter for the Phone, which starts the app.
            typeof(Application).GetProperty("Context").SetValue(null, App);
        }

        protected Application App { get; }

        public void Dispose()
        {
            Build.VERSION.SdkInt = _sdkInt;
            KeyguardManager.KeyguardSecure = false;
            if (Directory.Exists(Context.DataDirectory))
                Directory.Delete(Context.DataDirectory, true);
        }
    }
}
