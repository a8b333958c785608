using Android.OS;
using Android.Views;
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
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			return this.BindingInflate(Resource.Layout.FinesListView, null);
		}
	}
}
