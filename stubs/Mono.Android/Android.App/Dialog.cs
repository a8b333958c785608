// Android stand-in: android.app.Dialog, a window over the activity; the Phone prints the showing ones and taps into them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        // The showing dialogs, oldest first (main thread only).
        internal static readonly List<Dialog> Showing = new List<Dialog>();

        ContentFrame _content;
        Window _window;

        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        internal string Title { get; private set; }

        internal View ContentView => _content;

        // Called once the dialog is dismissed (DialogFragment removes itself then).
        internal Action Dismissed;

        public Window Window => _window ?? (_window = new Window(Context));

        public void SetTitle(string title) => Title = title;

        public void SetContentView(View view) => (_content ?? (_content = new ContentFrame(Context))).SetContent(view);

        public void Show()
        {
            if (!Showing.Contains(this)) Showing.Add(this);
        }

        public void Dismiss()
        {
            Hide();
            var dismissed = Dismissed;
            Dismissed = null;
            dismissed?.Invoke();
        }

        internal void Hide() => Showing.Remove(this);
    }
}
