// Android stand-in: android.widget.AbsListView, an adapter's list with a choice mode and the checked item.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Keeps a checked position only in single-choice mode; multiple-choice checks are dropped,
    /// unlike Android, which keeps them.
    /// </summary>
    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        int _checked = -1;

        protected AbsListView(Context context) : base(context)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override IListAdapter Adapter
        {
            get => (IListAdapter)RawAdapter;
            set
            {
                _checked = -1;
                RawAdapter = value;
            }
        }

        public virtual ChoiceMode ChoiceMode { get; set; }

        // As on Android: only a single-choice list has a checked item.
        public int CheckedItemPosition => ChoiceMode == ChoiceMode.Single ? _checked : -1;

        public virtual void SetItemChecked(int position, bool value)
        {
            if (ChoiceMode != ChoiceMode.Single) return;
            if (value) _checked = position;
            else if (_checked == position) _checked = -1;
        }

        public override bool PerformItemClick(View view, int position, long id)
        {
            SetItemChecked(position, true);
            return base.PerformItemClick(view, position, id);
        }

        public override string Describe() => Join(CheckedItemPosition >= 0 ? "checked=" + CheckedItemPosition : null, base.Describe());
    }
}
