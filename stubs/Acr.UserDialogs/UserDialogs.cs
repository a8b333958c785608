// Stand-in for Acr.UserDialogs: a dialog is recorded as open until the screen answers it; the awaiting
// caller then gets the answer. UserDialogs.Instance can be replaced.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public enum InputType
    {
        Default,
        Email
    }

    public class PromptConfig
    {
        public string Message { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }
        public string Placeholder { get; set; }
        public InputType InputType { get; set; }
    }

    public class PromptResult
    {
        public PromptResult(bool ok, string text)
        {
            Ok = ok;
            Text = text;
        }

        public bool Ok { get; private set; }
        public string Text { get; private set; }
    }

    public interface IUserDialogs
    {
        void Alert(string message, string title = null, string okText = null);
        Task AlertAsync(string message, string title = null, string okText = null);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null);
        Task<PromptResult> PromptAsync(PromptConfig config);
    }

    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new UserDialogsImpl();
    }

    /// <summary>An open dialog: Kind is "alert", "confirm" or "prompt"; CancelText is null for an alert.</summary>
    public class OpenDialog
    {
        private readonly TaskCompletionSource<PromptResult> _answer = new TaskCompletionSource<PromptResult>();
        private readonly UserDialogsImpl _owner;

        internal OpenDialog(UserDialogsImpl owner, string kind, PromptConfig config)
        {
            _owner = owner;
            Kind = kind;
            Config = config;
        }

        public string Kind { get; private set; }
        /// <summary>Title, Message, OkText, CancelText; for a prompt also Text, Placeholder and InputType.</summary>
        public PromptConfig Config { get; private set; }
        internal Task<PromptResult> Result { get { return _answer.Task; } }

        /// <summary>Closes the dialog: ok is the OK button (false: cancel); text is what a prompt holds.</summary>
        public void Answer(bool ok, string text = null)
        {
            _owner.Close(this);
            _answer.TrySetResult(new PromptResult(ok, text ?? Config.Text));
        }
    }

    public class UserDialogsImpl : IUserDialogs
    {
        private readonly List<OpenDialog> _open = new List<OpenDialog>();

        /// <summary>The topmost open dialog, or null.</summary>
        public OpenDialog Current
        {
            get { lock (_open) return _open.LastOrDefault(); }
        }

        public void Alert(string message, string title = null, string okText = null)
        {
            Open("alert", new PromptConfig { Message = message, Title = title, OkText = okText ?? "OK" });
        }

        public Task AlertAsync(string message, string title = null, string okText = null)
        {
            return Open("alert", new PromptConfig { Message = message, Title = title, OkText = okText ?? "OK" });
        }

        public async Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            var result = await Open("confirm", new PromptConfig { Message = message, Title = title, OkText = okText ?? "OK", CancelText = cancelText ?? "Cancel" });
            return result.Ok;
        }

        public Task<PromptResult> PromptAsync(PromptConfig config)
        {
            return Open("prompt", config);
        }

        /// <summary>
        /// Nothing is drawn here, unlike the library, which shows a native dialog and completes
        /// when the user taps a button. This stub only records the dialog, and the returned task
        /// stays pending until something calls Answer on it, usually through Current. Answer then
        /// removes the dialog from the list and completes the task.
        /// </summary>
        private Task<PromptResult> Open(string kind, PromptConfig config)
        {
            var dialog = new OpenDialog(this, kind, config);
            lock (_open)
                _open.Add(dialog);
            return dialog.Result;
        }

        internal void Close(OpenDialog dialog)
        {
            lock (_open)
                _open.Remove(dialog);
        }
    }
}
