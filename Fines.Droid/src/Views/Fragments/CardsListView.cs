using Android.OS;
using Android.Views;
using Android.Widget;
using Fines.Core.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;

namespace Fines.Droid.Views.Fragments
{
	/// <summary>
	/// Fragment listing the saved payment cards; a long press offers to delete one.
	/// </summary>
	public class CardsListView : MvxBaseFragment
	{
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			View view = this.BindingInflate(Resource.Layout.CardsListView, null);
			RegisterForContextMenu(view.FindViewById<ListView>(Resource.Id.lvPaymentCards));
			return view;
		}

		public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
		{
			menu.Add("Удалить");
			base.OnCreateContextMenu(menu, v, menuInfo);
		}

		public override bool OnContextItemSelected(IMenuItem item)
		{
			var info = item.MenuInfo as AdapterView.AdapterContextMenuInfo;
			if (info == null)
				return base.OnContextItemSelected(item);

			// The item's command runs the view model's delete command with the item.
			((CardsListViewModel)ViewModel).PaymentCards[info.Position].SelectCommand.Execute(null);
			return true;
		}
	}
}
