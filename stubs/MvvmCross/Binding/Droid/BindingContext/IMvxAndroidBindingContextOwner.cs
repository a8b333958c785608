// Replacement for MvvmCross 4's Android binding-context owner: what BindingInflate is called on.
using MvvmCross.Binding.BindingContext;

namespace MvvmCross.Binding.Droid.BindingContext
{
    public interface IMvxAndroidBindingContextOwner : IMvxBindingContextOwner
    {
    }
}
