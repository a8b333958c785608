// Stand-in for the app-rating prompt the app calls as Fines.Droid.AppRater: each call is written to the log
// (Android.Util.Log); it never prompts, so its events are never raised.
using System;
using Android.App;
using Android.Util;

namespace Fines.Droid
{
    public class AppRater
    {
        public static AppRater Instance { get; } = new AppRater();

        public event EventHandler DidPromptForRating;

        public event EventHandler UserDidAttemptToRateApp;

        public event EventHandler UserDidDeclineToRateApp;

        public event EventHandler UserDidRequestReminderToRateApp;

        public void Run(Activity activity) => Log.Debug("AppRater", $"Run({activity.GetType().Name})");
    }
}
