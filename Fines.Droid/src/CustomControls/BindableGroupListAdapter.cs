using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Fines.Core.Models;
using MvvmCross.Binding.Droid.Views;

namespace Fines.Droid.CustomControls
{
    /// <summary>
    /// Shows a list of groups (each an IEnumerable, itself its header's data) as one flat list of
    /// FlatItems: a group's header, then its items (none for a collapsed fines group). ItemsSource
    /// reads back the flat list.
    /// </summary>
    public class BindableGroupListAdapter : MvxAdapter
    {
        public BindableGroupListAdapter(Context context)
            : base(context)
        {
        }

        public int GroupTemplateId { get; set; }

        protected override void SetItemsSource(IEnumerable value)
        {
            base.SetItemsSource(value?.Cast<IEnumerable>().SelectMany(Flatten).ToList());
        }

        private static IEnumerable<FlatItem> Flatten(IEnumerable group)
        {
            yield return new FlatItem(group, true);
            if ((group as FineDocumentItem)?.Collapsed == true)
            {
                yield break;
            }
            foreach (var item in group)
            {
                yield return new FlatItem(item, false);
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var flatItem = (FlatItem)GetRawItem(position);
            return GetBindableView(convertView, flatItem.Item, flatItem.IsHeader ? GroupTemplateId : ItemTemplateId);
        }

        public class FlatItem
        {
            public FlatItem(object item, bool isHeader)
            {
                Item = item;
                IsHeader = isHeader;
            }

            /// <summary>The group, for a header; else the group's item.</summary>
            public object Item { get; private set; }

            public bool IsHeader { get; private set; }
        }
    }
}
