// Replacement for MvvmCross 4's list adapter: the items of a bindable ItemsSource (followed through
// INotifyCollectionChanged), each shown by the item template inflated with bindings to that item.
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform.Core;

namespace MvvmCross.Binding.Droid.Views
{
    public class MvxAdapter : BaseAdapter
    {
        /// <summary>Each item view keeps its bindings alive as long as it lives.</summary>
        private static readonly ConditionalWeakTable<View, MvxAndroidBindingContext> ItemBindings = new ConditionalWeakTable<View, MvxAndroidBindingContext>();
        private IEnumerable _itemsSource;

        public MvxAdapter(Context context)
        {
            Context = context;
        }

        protected Context Context { get; private set; }

        public int ItemTemplateId { get; set; }

        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set { SetItemsSource(value); }
        }

        public override int Count => _itemsSource == null ? 0 : _itemsSource.Cast<object>().Count();

        protected virtual void SetItemsSource(IEnumerable value)
        {
            var observed = _itemsSource as INotifyCollectionChanged;
            if (observed != null)
                observed.CollectionChanged -= OnItemsSourceCollectionChanged;
            _itemsSource = value;
            observed = value as INotifyCollectionChanged;
            if (observed != null)
                observed.CollectionChanged += OnItemsSourceCollectionChanged;
            NotifyDataSetChanged();
        }

        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            MvxMainThread.Run(NotifyDataSetChanged);
        }

        public virtual object GetRawItem(int position)
        {
            return _itemsSource.Cast<object>().ElementAt(position);
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return new MvxJavaContainer(GetRawItem(position));
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // convertView is passed on, but GetBindableView never reuses it, so every call
            // inflates and binds a new view. MvvmCross instead reuses a recycled item view made
            // from the same template and only sets its DataContext to the new item.
            return GetBindableView(convertView, GetRawItem(position), ItemTemplateId);
        }

        /// <summary>A new view for the item; with no template, a TextView showing the item's text.</summary>
        protected virtual View GetBindableView(View convertView, object dataContext, int templateId)
        {
            if (templateId == 0)
                return new TextView(Context) { Text = dataContext == null ? "" : dataContext.ToString() };
            var bindings = new MvxAndroidBindingContext(Context, dataContext);
            var view = bindings.BindingInflate(templateId, null);
            ItemBindings.Add(view, bindings);
            return view;
        }
    }
}
