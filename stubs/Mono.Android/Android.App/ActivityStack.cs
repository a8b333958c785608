// Android stand-in: the app's one task - its activities from bottom to top, brought to their states in Android's order
// on the main loop, the "system screen" an action-only intent opens, the home screen, and broadcasts to the app's receivers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;

namespace Android.App
{
    internal static class ActivityStack
    {
        internal enum State
        {
            New,
            Created,
            Started,
            Resumed,
            Destroyed,
        }

        internal static readonly List<Activity> Activities = new List<Activity>();

        internal static Assembly App;
        internal static string PackageName = "app";

        // The open system screen: the intent, who asked and with which request code.
        internal static Intent SystemIntent;
        static Activity _systemCaller;
        static int _systemRequest;

        // The user is on the home screen: the task stays, its activities stopped, until an activity is started from
        // outside the app (its launcher icon, a notification).
        internal static bool AtHome;

        internal static Activity Top => Activities.LastOrDefault(a => !a.IsFinishing);

        // Home (true), or back to the task as it was (the launcher icon of a running app).
        internal static void SetAtHome(bool atHome)
        {
            AtHome = atHome;
            Settle();
        }

        internal static void Start(Activity caller, Intent intent, int requestCode) =>
            Looper.MainLooper.Post(() => Launch(caller, intent, requestCode));

        internal static void Changed() => Looper.MainLooper.Post(Settle);

        static void Launch(Activity caller, Intent intent, int requestCode)
        {
            var type = intent.ComponentType;
            if (caller == null) AtHome = false;
            if (type == null)
            {
                SystemIntent = intent;
                _systemCaller = caller;
                _systemRequest = requestCode;
            }
            else if ((intent.Flags & ActivityFlags.ClearTop) != 0 && Activities.LastOrDefault(a => a.GetType() == type && !a.IsFinishing) is Activity existing)
            {
                foreach (var above in Activities.SkipWhile(a => a != existing).Skip(1)) above.MarkFinishing();
            }
            else
            {
                if ((intent.Flags & (ActivityFlags.ClearTask | ActivityFlags.NewTask)) == (ActivityFlags.ClearTask | ActivityFlags.NewTask))
                    foreach (var old in Activities) old.MarkFinishing();
                var activity = (Activity)Activator.CreateInstance(type);
                activity.Intent = intent;
                if (requestCode >= 0 && caller != null)
                {
                    activity.ResultTo = caller;
                    activity.RequestCode = requestCode;
                }
                Activities.Add(activity);
            }
            Settle();
        }

        // The system screen's answer: ok gives Result.Ok, else Result.Canceled, to the activity that opened it.
        internal static void AnswerSystem(bool ok)
        {
            if (SystemIntent == null) throw new InvalidOperationException("No system screen is open");
            var (caller, request) = (_systemCaller, _systemRequest);
            SystemIntent = null;
            _systemCaller = null;
            if (caller != null && request >= 0)
                caller.PendingResults.Add(() => caller.DeliverResult(request, ok ? Result.Ok : Result.Canceled, null));
            Settle();
        }

        // Brings every activity to its state: the top one resumed (stopped under a system screen or at home), the others stopped,
        // finishing ones destroyed; a NoHistory activity is finished when it stops.
        static void Settle()
        {
            for (var changed = true; changed;)
            {
                changed = false;
                var showing = SystemIntent == null && !AtHome ? Top : null;
                foreach (var a in Activities.Where(a => a.State == State.Resumed && a != showing).ToList())
                    a.PerformPause();
                if (showing != null && showing.State != State.Resumed)
                {
                    if (showing.State == State.New) showing.PerformCreate();
                    if (!showing.IsFinishing && showing.State == State.Created) showing.PerformStart();
                    if (!showing.IsFinishing && showing.State == State.Started) showing.PerformResume();
                    if (showing.IsFinishing)
                    {
                        changed = true;
                        continue;
                    }
                }
                for (var i = Activities.Count - 1; i >= 0; i--)
                {
                    var a = Activities[i];
                    if (a == showing) continue;
                    if (a.State == State.Started)
                    {
                        if (a.Declaration?.NoHistory == true) a.MarkFinishing();
                        a.PerformStop();
                    }
                    if (!a.IsFinishing) continue;
                    if (a.State != State.New) a.PerformDestroy();
                    Activities.Remove(a);
                    changed = true;
                }
            }
        }

        // The app's receivers declared for the intent's action ([BroadcastReceiver] + [IntentFilter]), or the one it names.
        internal static void Broadcast(Intent intent) => Looper.MainLooper.Post(() =>
        {
            var receivers = App == null ? Type.EmptyTypes : App.GetTypes().Where(t =>
                typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract &&
                (t == intent.ComponentType || t.GetCustomAttribute<BroadcastReceiverAttribute>() != null &&
                 t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))));
            foreach (var type in receivers.ToList())
                ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(Application.Context, intent);
        });

        // Stand-in for quitting the app: every activity is destroyed, top first.
        internal static void Clear()
        {
            SystemIntent = null;
            AtHome = false;
            foreach (var a in Activities) a.MarkFinishing();
            Settle();
        }
    }
}
