using Android.OS;
using Android.Views;
using Android.Webkit;
using Fines.Core.ViewModels;
using MvvmCross.Binding.Droid.BindingContext;

namespace Fines.Droid.Views.Fragments
{
	/// <summary>
	/// Fragment showing a page from the web (the FAQ, the payment agreement) under its title.
	/// </summary>
	public class HtmlContentView : MvxBaseFragment
	{
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			var view = this.BindingInflate(Resource.Layout.HtmlContentView, null);
			var vm = ViewModel as HtmlContentViewModel;
			if (vm?.ContentUrl != null)
			{
				view.FindViewById<WebView>(Resource.Id.wvHtmlContent).LoadUrl(vm.ContentUrl);
			}
			return view;
		}
	}
}
