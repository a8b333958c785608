// Stand-in for the app-rating prompt the app calls as Fines.Droid.AppRater. Run counts the app's starts in the app's
// preferences and, on every StartsUntilPrompt-th, shows one dialog on the activity: rate / later / no. Showing it raises
// DidPromptForRating, each answer its own event; after rate or no it never prompts again, after later it counts anew.
// Each call is written to the log (Android.Util.Log); rating opens no store here.
using System;
using Android.App;
using Android.Content;
using Android.Util;

namespace Fines.Droid
{
    public class AppRater
    {
        /// <summary>The starts (calls of Run) that it takes to prompt, and again after "later".</summary>
        public const int StartsUntilPrompt = 3;

        const string StartsKey = "starts", DoneKey = "done";

        public static AppRater Instance { get; } = new AppRater();

        public event EventHandler DidPromptForRating;

        public event EventHandler UserDidAttemptToRateApp;

        public event EventHandler UserDidDeclineToRateApp;

        public event EventHandler UserDidRequestReminderToRateApp;

        public void Run(Activity activity)
        {
            Log.Debug("AppRater", $"Run({activity.GetType().Name})");
            var preferences = activity.GetSharedPreferences("apprater", FileCreationMode.Private);
            if (preferences.GetBoolean(DoneKey, false))
                return;
            var starts = preferences.GetInt(StartsKey, 0) + 1;
            preferences.Edit().PutInt(StartsKey, starts < StartsUntilPrompt ? starts : 0).Commit();
            if (starts < StartsUntilPrompt)
                return;
            new AlertDialog.Builder(activity)
                .SetTitle("Rate this app")
                .SetMessage("If you like the app, would you take a moment to rate it?")
                .SetPositiveButton("Rate it now", (sender, e) => Answer(preferences, true, UserDidAttemptToRateApp))
                .SetNeutralButton("Remind me later", (sender, e) => Answer(preferences, false, UserDidRequestReminderToRateApp))
                .SetNegativeButton("No, thanks", (sender, e) => Answer(preferences, true, UserDidDeclineToRateApp))
                .Show();
            DidPromptForRating?.Invoke(this, EventArgs.Empty);
        }

        void Answer(ISharedPreferences preferences, bool done, EventHandler answered)
        {
            preferences.Edit().PutBoolean(DoneKey, done).Commit();
            answered?.Invoke(this, EventArgs.Empty);
        }
    }
}
