// Android stand-in: the phone. Starts the app as Android would ([Application] class, then the MainLauncher activity),
// runs its main loop, and is its touch screen: prints the screen, types, taps, long-presses, picks context-menu
// entries, presses Back and Home, taps the app's launcher icon, answers system screens, delivers broadcasts and taps
// notifications.
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static class Phone
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
        static IContextMenu _menu;

        static Looper Loop => Looper.MainLooper;

        // The app's open dialog that no Android window holds (the dialog stand-in's), as the line refusing a touch
        // while it is open, else null: as on a phone, an open dialog takes every touch until it is answered.
        public static Func<string> OpenDialogRefusal { get; set; }

        public static void Start(Assembly app, string dataDirectory)
        {
            Context.DataDirectory = dataDirectory;
            // The app's home is its data folder, as on Android, so its personal folder lies there too.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(dataDirectory, "Documents"));
            Environment.SetEnvironmentVariable("HOME", dataDirectory);
            Resources.LoadApp(app);
            View.ContextMenuShown = menu => _menu = menu;
            Run(() =>
            {
                ActivityStack.App = app;
                ActivityStack.PackageName = PackageOf(app);
                var type = app.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null);
                var application = type == null ? new Application() : (Application)(
                    type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                        ?.Invoke(new object[] { JNIEnv.NewHandle(), JniHandleOwnership.TransferLocalRef })
                    ?? Activator.CreateInstance(type, true));
                Application.Context = application;
                application.OnCreate();
                StartLauncher();
            });
        }

        static void StartLauncher()
        {
            var launcher = ActivityStack.App.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>(false)?.MainLauncher == true)
                ?? throw new InvalidOperationException("The app has no [Activity(MainLauncher = true)]");
            Application.Context.StartActivity(new Intent(Application.Context, launcher).AddFlags(ActivityFlags.NewTask));
        }

        // Home: the user leaves for the home screen; the app's activities stop and its task stays.
        public static void Home() => Run(() => ActivityStack.SetAtHome(true));

        // The app's launcher icon: brings its task back with its top activity, or starts the launcher activity when the task is empty.
        public static void Launch() => Run(() =>
        {
            if (ActivityStack.Top != null) ActivityStack.SetAtHome(false);
            else StartLauncher();
        });

        // The manifest's package, when the app embeds its AndroidManifest.xml, else the assembly's name.
        static string PackageOf(Assembly app)
        {
            var manifest = app.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("AndroidManifest.xml", StringComparison.OrdinalIgnoreCase));
            if (manifest != null)
                using (var stream = app.GetManifestResourceStream(manifest))
                    if ((string)XDocument.Load(stream).Root.Attribute("package") is string package) return package;
            return app.GetName().Name.ToLowerInvariant();
        }

        // Runs on the main loop and waits for it and for what it set going there; rethrows what it threw, or
        // else what escaped on the main thread meanwhile (the app's crash).
        public static T Run<T>(Func<T> function)
        {
            var result = Loop.Run(function, Timeout);
            Loop.WaitIdle(Timeout);
            Loop.ThrowUncaught();
            return result;
        }

        public static void Run(Action action) => Run(() =>
        {
            action();
            return 0;
        });

        public static string Screen() => Loop.Run(() => Render(true), Timeout);

        static string Render(bool takeToasts)
        {
            var text = new StringBuilder();
            var top = ActivityStack.Top;
            if (ActivityStack.AtHome)
            {
                text.AppendLine("(home screen)");
            }
            else if (top == null)
            {
                text.AppendLine("(no activity)");
            }
            else
            {
                text.AppendLine(top.GetType().Name + " \"" + top.Title + "\"");
                if (top is FragmentActivity host && host.SupportFragmentManager.Added.Count > 0)
                    text.AppendLine("fragments: " + string.Join(", ", host.SupportFragmentManager.Added.Select(f => f.GetType().Name)));
                Tree(text, top.ContentView, 0);
            }
            foreach (var dialog in Dialog.Showing)
            {
                text.AppendLine("dialog" + (dialog.Title == null ? "" : " \"" + dialog.Title + "\""));
                Tree(text, dialog.ContentView, 0);
            }
            if (_menu != null)
                text.AppendLine("menu: " + string.Join(" | ", Enumerable.Range(0, _menu.Size()).Select(i => Title(_menu.GetItem(i)))));
            var posted = NotificationManager.Instance.Posted;
            for (var i = 0; i < posted.Count; i++) text.AppendLine("notification " + i + ": " + posted[i].Value);
            lock (Toast.Shown)
            {
                foreach (var toast in Toast.Shown) text.AppendLine("toast: " + toast);
                if (takeToasts) Toast.Shown.Clear();
            }
            if (ActivityStack.SystemIntent is Intent system)
                text.AppendLine("system screen: " + system.Action + string.Concat(system.Extras?.Values.Select(e => " " + e.Key + "=\"" + e.Value + "\"")
                    ?? Enumerable.Empty<string>()) + " [ok/cancel]");
            return text.ToString();
        }

        // The views under the content frame, one a line: indent, kind, id name, state.
        static void Tree(StringBuilder text, View view, int depth)
        {
            if (depth > 0)
            {
                var line = View.Join(view.GetType().Name, IdName(view.Id), view.Describe());
                text.Append(' ', depth * 2).AppendLine(line);
            }
            if (view is ViewGroup group)
                for (var i = 0; i < group.ChildCount; i++) Tree(text, group.GetChildAt(i), depth + 1);
        }

        static string IdName(int id)
        {
            if (id <= 0) return null;
            try
            {
                return Resources.Current.GetResourceEntryName(id);
            }
            catch (Exception)
            {
                return "#" + id;
            }
        }

        static string Title(IMenuItem item) => item.TitleFormatted?.ToString();

        // Refuses a touch while a system screen, the home screen or the app's dialog stand-in's dialog takes it.
        static void CheckTouchable()
        {
            if (ActivityStack.SystemIntent != null) throw new InvalidOperationException("A system screen is open: " + ActivityStack.SystemIntent.Action);
            if (ActivityStack.AtHome) throw new InvalidOperationException("The home screen is showing");
            if (OpenDialogRefusal?.Invoke() is string refusal) throw new InvalidOperationException(refusal);
        }

        // The index-th view (from 0, in the order the screen prints them) with the id's name, of the newest dialog
        // when one shows (it takes the touches), else of the top activity.
        static View Find(string idName, int index = 0)
        {
            CheckTouchable();
            var id = Resources.Current.GetIdentifier(idName, "id", null);
            var root = Dialog.Showing.Count > 0 ? Dialog.Showing.Last().ContentView : ActivityStack.Top?.ContentView;
            return (id == 0 || root == null ? null : root.Descendants().Where(v => v.Id == id).ElementAtOrDefault(index))
                ?? throw new InvalidOperationException("No view " + (index > 0 ? index + " " : "") + "with id " + idName
                    + (Dialog.Showing.Count > 0 ? " in the open dialog" : " on the screen"));
        }

        static T Find<T>(string idName) where T : View =>
            Find(idName) as T ?? throw new InvalidOperationException("View " + idName + " is not a " + typeof(T).Name);

        public static void Type(string idName, string text) => Run(() =>
        {
            Find<TextView>(idName).Text = text;
        });

        public static void Tap(string idName, int index = 0) => Run(() =>
        {
            Find(idName, index).PerformClick();
        });

        public static void TapItem(string listIdName, int position) => Run(() =>
        {
            var list = Find<AdapterView>(listIdName);
            list.PerformItemClick(Item(list, position), position, list.RawAdapter.GetItemId(position));
        });

        public static void LongPressItem(string listIdName, int position) => Run(() =>
        {
            var list = Find<AdapterView>(listIdName);
            list.ShowContextMenuForChild(Item(list, position));
        });

        static View Item(AdapterView list, int position) =>
            list.GetChildAt(position) ?? throw new InvalidOperationException("The list has no item " + position);

        public static void PickMenuEntry(string title) => Run(() =>
        {
            CheckTouchable();
            var menu = _menu ?? throw new InvalidOperationException("No context menu is open");
            var item = Enumerable.Range(0, menu.Size()).Select(menu.GetItem).FirstOrDefault(i => Title(i) == title)
                ?? throw new InvalidOperationException("The context menu has no entry " + title);
            _menu = null;
            ActivityStack.Top?.OnContextItemSelected(item);
        });

        // Back closes, in order: a system screen (cancelled), the context menu, the newest dialog; else the top activity's.
        public static void Back() => Run(() =>
        {
            if (ActivityStack.SystemIntent != null) ActivityStack.AnswerSystem(false);
            else if (_menu != null) _menu = null;
            else if (Dialog.Showing.LastOrDefault() is Dialog dialog) dialog.Dismiss();
            else if (!ActivityStack.AtHome) ActivityStack.Top?.OnBackPressed();
        });

        // The open system screen's answer, else the newest alert dialog's positive (ok) or negative (cancel) button.
        public static void Answer(bool ok) => Run(() =>
        {
            if (ActivityStack.SystemIntent == null && Dialog.Showing.LastOrDefault() is AlertDialog alert && alert.Answer(ok)) return;
            ActivityStack.AnswerSystem(ok);
        });

        public static void Broadcast(Intent intent) => Run(() => ActivityStack.Broadcast(intent));

        // Sends the notification's intent; an auto-cancel notification goes away.
        public static void TapNotification(int index) => Run(() =>
        {
            var posted = NotificationManager.Instance.Posted;
            if (index < 0 || index >= posted.Count) throw new InvalidOperationException("No notification " + index);
            if (posted[index].Value.AutoCancel) NotificationManager.Instance.Cancel(posted[index].Key);
            posted[index].Value.ContentIntent?.Send();
        });

        // Polls the screen (toasts kept for Screen) until the condition holds; false on timeout.
        public static bool WaitFor(Func<string, bool> screenCondition, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (true)
            {
                Loop.ThrowUncaught();
                if (screenCondition(Loop.Run(() => Render(false), Timeout))) return true;
                if (DateTime.UtcNow > end) return false;
                Thread.Sleep(50);
            }
        }

        // Quits the app: its activities are destroyed, dialogs, menu, notifications, toasts and system screen go.
        public static void Stop()
        {
            Loop.Run(() =>
            {
                ActivityStack.Clear();
                foreach (var dialog in Dialog.Showing.ToList()) dialog.Dismiss();
                _menu = null;
                NotificationManager.Instance.Clear();
                lock (Toast.Shown) Toast.Shown.Clear();
                return 0;
            }, Timeout);
            Loop.WaitIdle(Timeout);
            try
            {
                Loop.ThrowUncaught();
            }
            catch (Exception)
            {
                // A crash while quitting is logged by the loop; it must not hide why a test stopped the phone.
            }
        }
    }
}
