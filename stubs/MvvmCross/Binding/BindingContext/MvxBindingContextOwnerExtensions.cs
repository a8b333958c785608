// Replacement for MvvmCross 4's fluent binding entry point: owner.CreateBindingSet<TOwner, TViewModel>().
namespace MvvmCross.Binding.BindingContext
{
    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>(this TOwner owner)
            where TOwner : class, IMvxBindingContextOwner
        {
            return new MvxFluentBindingDescriptionSet<TOwner, TSource>(owner);
        }
    }
}
