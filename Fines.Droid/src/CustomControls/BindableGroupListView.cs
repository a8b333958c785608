using System.Windows.Input;
using Android.Content;
using Android.Util;
using Android.Widget;
using MvvmCross.Binding.Droid.Views;

namespace Fines.Droid.CustomControls
{
    /// <summary>
    /// A bindable list of groups shown flat, each group's header (local:MvxGroupItemTemplate) before its
    /// items (local:MvxItemTemplate). One item is checked at a time; ItemClick runs with the item
    /// touched, and GroupClick with the group whose header is touched.
    /// </summary>
    public class BindableGroupListView : MvxListView
    {
        public BindableGroupListView(Context context, IAttributeSet attrs)
            : base(context, attrs, new BindableGroupListAdapter(context))
        {
            ChoiceMode = ChoiceMode.Single;
            var template = attrs.GetAttributeValue(null, "MvxGroupItemTemplate");
            if (template != null)
            {
                var name = template.Substring(template.IndexOf('/') + 1);
                ((BindableGroupListAdapter)Adapter).GroupTemplateId = context.Resources.GetIdentifier(name, "layout", context.PackageName);
            }
            ((AdapterView)this).ItemClick += (sender, e) => ExecuteCommandOnFlatItem(GroupClick, e.Position, true);
        }

        public ICommand GroupClick { get; set; }

        protected override void ExecuteCommandOnItem(ICommand command, int position)
        {
            ExecuteCommandOnFlatItem(command, position, false);
        }

        private void ExecuteCommandOnFlatItem(ICommand command, int position, bool header)
        {
            var flatItem = (BindableGroupListAdapter.FlatItem)Adapter.GetRawItem(position);
            if (flatItem.IsHeader == header && command != null && command.CanExecute(flatItem.Item))
            {
                command.Execute(flatItem.Item);
            }
        }
    }
}
