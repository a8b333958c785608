// Replacement for MvvmCross 4's this.BindingInflate(layoutId, root) on activities and fragments.
using Android.Views;

namespace MvvmCross.Binding.Droid.BindingContext
{
    public static class MvxAndroidBindingContextHelpers
    {
        public static View BindingInflate(this IMvxAndroidBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            return ((MvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup);
        }
    }
}
