// Android stand-in: android.widget.TextView, keeping its text (an editable buffer), hint and error and raising its text and editor-action events.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        readonly List<ITextWatcher> _watchers = new List<ITextWatcher>();
        IOnEditorActionListener _editorActionListener;
        TextViewEditable _editable;
        string _text = "";
        string _error;
        bool _errorChanged;

        public TextView()
        {
        }

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Text
        {
            get => _text;
            set => ReplaceText(0, _text.Length, value ?? "");
        }

        public string Hint { get; set; }

        public string Error
        {
            get => _error;
            set
            {
                _error = string.IsNullOrEmpty(value) ? null : value;
                _errorChanged = true;
            }
        }

        public int CurrentTextColor { get; private set; } = Color.Black;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public void SetText(int resid)
        {
            Text = Resources.Current.GetString(resid);
        }

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color;
        }

        public void AddTextChangedListener(ITextWatcher watcher)
        {
            _watchers.Add(watcher);
        }

        public void RemoveTextChangedListener(ITextWatcher watcher)
        {
            _watchers.Remove(watcher);
        }

        public void SetOnEditorActionListener(IOnEditorActionListener l)
        {
            _editorActionListener = l;
        }

        // The keyboard's action key (Next, Done...) pressed in this view.
        public virtual void OnEditorAction(ImeAction actionCode)
        {
            _editorActionListener?.OnEditorAction(this, actionCode, null);
        }

        // As Android's editable text does: the watchers (a copy of the list, so they may remove themselves) hear before,
        // on and after the change, each time with the one editable buffer, through which they may change the text
        // again; an error not set anew during the change is cleared.
        internal void ReplaceText(int start, int end, string with)
        {
            var editable = _editable ?? (_editable = new TextViewEditable(this));
            var watchers = _watchers.ToArray();
            _errorChanged = false;
            foreach (var w in watchers) w.BeforeTextChanged(editable, start, end - start, with.Length);
            _text = _text.Substring(0, start) + with + _text.Substring(end);
            foreach (var w in watchers) w.OnTextChanged(editable, start, end - start, with.Length);
            TextChanged?.Invoke(this, new TextChangedEventArgs(_text, start, end - start, with.Length));
            foreach (var w in watchers) w.AfterTextChanged(editable);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
            if (!_errorChanged) _error = null;
        }

        public override string Describe() =>
            Join(Quote("text", Text), Text.Length == 0 ? Quote("hint", Hint) : null, Quote("error", Error), base.Describe());

        public interface IOnEditorActionListener : Android.Runtime.IJavaObject
        {
            bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
        }
    }
}
