// Android stand-in: android.app.Activity, run through its lifecycle by the stand-in's activity stack.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public class Activity : ContextWrapper
    {
        ContentFrame _content;
        Window _window;
        string _title;

        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Stack bookkeeping: who gets the result, the lifecycle state reached, results waiting for the next resume.
        internal Activity ResultTo;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal ActivityStack.State State;
        internal bool Stopped;
        internal readonly List<Action> PendingResults = new List<Action>();

        internal ActivityAttribute Declaration => GetType().GetCustomAttribute<ActivityAttribute>(false);

        internal View ContentView => _content;

        public virtual Intent Intent { get; set; }

        public string Title
        {
            get => _title ?? Label;
            set
            {
                _title = value;
                TitleChanged();
            }
        }

        // The declared label, a "@string/name" resolved.
        string Label
        {
            get
            {
                var label = Declaration?.Label ?? "";
                return label.StartsWith("@") && Resources.Current != null ? Resources.Current.Text(label) : label;
            }
        }

        public bool IsFinishing { get; private set; }

        public Window Window => _window ?? (_window = new Window(this));

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        ContentFrame Content => _content ?? (_content = new ContentFrame(this));

        public virtual void SetContentView(int layoutResID)
        {
            Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Content);
        }

        public virtual void SetContentView(View view) => Content.SetContent(view);

        public T FindViewById<T>(int id) where T : View => _content?.FindViewById<T>(id);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }

        public virtual void OnBackPressed() => Finish();

        public virtual bool OnContextItemSelected(IMenuItem item) => false;

        public virtual void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            if (ResultTo != null)
            {
                var (to, request, code, data) = (ResultTo, RequestCode, ResultCode, ResultData);
                to.PendingResults.Add(() => to.DeliverResult(request, code, data));
            }
            ActivityStack.Changed();
        }

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityStack.Start(this, intent, requestCode);

        public ISharedPreferences GetPreferences(FileCreationMode mode) => GetSharedPreferences(GetType().Name, mode);

        // The stand-in draws no animations.
        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread) action();
            else Looper.MainLooper.Post(action);
        }

        // Called by the activity stack, in Android's order; the fragments (FragmentActivity) follow their host.
        internal void PerformCreate()
        {
            State = ActivityStack.State.Created;
            // Always null here; Android passes the saved state when it recreates an activity.
            OnCreate(null);
            DispatchFragments(ActivityStack.State.Created);
        }

        internal void PerformStart()
        {
            if (Stopped) OnRestart();
            Stopped = false;
            State = ActivityStack.State.Started;
            OnStart();
            DispatchFragments(ActivityStack.State.Started);
            // Only start and stop reach the lifecycle callbacks; Android also reports create,
            // resume, pause, save and destroy.
            Application.NotifyLifecycle(callback => callback.OnActivityStarted(this));
        }

        internal void PerformResume()
        {
            foreach (var result in PendingResults.ToArray()) result();
            PendingResults.Clear();
            State = ActivityStack.State.Resumed;
            OnResume();
            DispatchFragments(ActivityStack.State.Resumed);
        }

        internal void PerformPause()
        {
            State = ActivityStack.State.Started;
            DispatchFragments(ActivityStack.State.Started);
            OnPause();
        }

        internal void PerformStop()
        {
            // The bundle is dropped after the call; Android keeps it to hand to OnCreate on
            // recreation.
            if (!IsFinishing) OnSaveInstanceState(new Bundle());
            State = ActivityStack.State.Created;
            Stopped = true;
            DispatchFragments(ActivityStack.State.Created);
            OnStop();
            Application.NotifyLifecycle(callback => callback.OnActivityStopped(this));
        }

        internal void PerformDestroy()
        {
            State = ActivityStack.State.Destroyed;
            DispatchFragments(ActivityStack.State.New);
            OnDestroy();
            foreach (var dialog in Dialog.Showing.ToArray())
                if (dialog.Context == this) dialog.Dismiss();
        }

        internal virtual void TitleChanged()
        {
        }

        internal virtual void DispatchFragments(ActivityStack.State state)
        {
        }

        internal void DeliverResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        internal void MarkFinishing() => IsFinishing = true;
    }
}
