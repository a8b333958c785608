// Replacement for MvvmCross 4's binding context: the bindings of a view and the DataContext they read.
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContext
    {
        object DataContext { get; set; }
        void RegisterBinding(MvxFullBinding binding);
        void ClearAllBindings();
    }
}
