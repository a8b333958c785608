// Android stand-in: android.widget.BaseAdapter; NotifyDataSetChanged makes the views showing it rebuild their items.
using System;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Abstract list adapter; NotifyDataSetChanged raises the internal DataSetChanged event for any
    /// subscribers.
    /// </summary>
    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        internal event Action DataSetChanged;

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual void NotifyDataSetChanged()
        {
            DataSetChanged?.Invoke();
        }
    }
}
