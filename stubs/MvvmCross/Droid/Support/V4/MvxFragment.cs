// Replacement for MvvmCross 4's support fragment: holds its view model (set by the presenter) as the
// DataContext of its bindings, which go when its view does.
using Android.OS;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;

namespace MvvmCross.Droid.Support.V4
{
    public class MvxFragment : Android.Support.V4.App.Fragment, IMvxView, IMvxAndroidBindingContextOwner
    {
        public MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext(null);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            // This only sets the DataContext. MvvmCross's MvxFragment also calls its virtual
            // OnViewModelSet here.
            set { DataContext = value; }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var bindings = BindingContext as MvxAndroidBindingContext;
            if (bindings != null)
                bindings.Context = inflater.Context;
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            BindingContext.ClearAllBindings();
        }
    }
}
