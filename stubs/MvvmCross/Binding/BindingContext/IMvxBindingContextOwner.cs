// Replacement for MvvmCross 4's binding-context owner (activities, fragments): what CreateBindingSet binds in.
namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }
}
