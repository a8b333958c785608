// Replacement for MvvmCross 4's bindable list: ItemsSource shown through an MvxAdapter with the
// local:MvxItemTemplate layout; the ItemClick and ItemLongClick commands run with the item touched.
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace MvvmCross.Binding.Droid.Views
{
    public class MvxListView : ListView
    {
        private ICommand _itemClick;
        private ICommand _itemLongClick;
        private bool _itemClickListened;
        private bool _itemLongClickListened;

        public MvxListView(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxListView(Context context, IAttributeSet attrs, MvxAdapter adapter) : base(context, attrs)
        {
            if (adapter == null)
                return;
            adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
            Adapter = adapter;
        }

        public new MvxAdapter Adapter
        {
            get { return base.Adapter as MvxAdapter; }
            // Setting a new adapter here drops the old adapter's ItemsSource and ItemTemplateId.
            // MvvmCross copies both onto the new adapter before setting it.
            set { base.Adapter = value; }
        }

        public IEnumerable ItemsSource
        {
            get { return Adapter.ItemsSource; }
            set { Adapter.ItemsSource = value; }
        }

        /// <summary>Listened to only once set: a listened long click would not open a context menu.</summary>
        public new ICommand ItemClick
        {
            get { return _itemClick; }
            set
            {
                _itemClick = value;
                if (value != null && !_itemClickListened)
                {
                    _itemClickListened = true;
                    base.ItemClick += (sender, e) => ExecuteCommandOnItem(ItemClick, e.Position);
                }
            }
        }

        public new ICommand ItemLongClick
        {
            get { return _itemLongClick; }
            set
            {
                _itemLongClick = value;
                if (value != null && !_itemLongClickListened)
                {
                    _itemLongClickListened = true;
                    base.ItemLongClick += (sender, e) => ExecuteCommandOnItem(ItemLongClick, e.Position);
                }
            }
        }

        protected virtual void ExecuteCommandOnItem(ICommand command, int position)
        {
            var item = Adapter.GetRawItem(position);
            if (command != null && command.CanExecute(item))
                command.Execute(item);
        }
    }
}
