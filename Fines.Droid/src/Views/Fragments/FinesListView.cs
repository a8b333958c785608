using Android.OS;
using Android.Views;
using Fines.Core.Models;
using Fines.Core.ViewModels;
using Fines.Droid.CustomControls;
using MvvmCross.Binding.Droid.BindingContext;

namespace Fines.Droid.Views.Fragments
{
	/// <summary>
	/// Fragment listing the unpaid or the paid fines (as its view model was started), grouped by
	/// car and by driver's licence, with the paid fines added by statement number in a group of
	/// their own.
	/// </summary>
	public class FinesListView : MvxBaseFragment
	{
		private BindableGroupListView _autoFines;
		private BindableGroupListView _driverFines;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			var view = this.BindingInflate(Resource.Layout.FinesListView, null);
			_autoFines = view.FindViewById<BindableGroupListView>(Resource.Id.lvAutoFines);
			_driverFines = view.FindViewById<BindableGroupListView>(Resource.Id.lvDriverFines);
			((FinesListViewModel)ViewModel).CollapseStateChanged += OnCollapseStateChanged;
			return view;
		}

		/// <summary>
		/// A group folded or unfolded: the view model does not raise FineContainer then, so the
		/// lists take their groups again and show the rows of the unfolded ones only.
		/// </summary>
		private void OnCollapseStateChanged(object sender, FineDocumentItemCollapseChange[] changes)
		{
			var fines = ((FinesListViewModel)ViewModel).FineContainer;
			_autoFines.ItemsSource = fines.Autos;
			_driverFines.ItemsSource = fines.Drivers;
		}
	}
}
