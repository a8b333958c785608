// Replacement for MvvmCross 4's fluent binding set: Bind(target)... for each binding, then Apply() binds
// them all in the owner's binding context.
using System.Collections.Generic;
using MvvmCross.Binding.Bindings;
using MvvmCross.Platform;

namespace MvvmCross.Binding.BindingContext
{
    public class MvxFluentBindingDescriptionSet<TOwner, TSource> where TOwner : class, IMvxBindingContextOwner
    {
        private readonly TOwner _owner;
        private readonly List<KeyValuePair<object, MvxBindingDescription>> _bindings = new List<KeyValuePair<object, MvxBindingDescription>>();

        public MvxFluentBindingDescriptionSet(TOwner owner)
        {
            _owner = owner;
        }

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class
        {
            var binding = new MvxFluentBindingDescription<TChildTarget, TSource>();
            _bindings.Add(new KeyValuePair<object, MvxBindingDescription>(childTarget, binding.Description));
            return binding;
        }

        public void Apply()
        {
            foreach (var binding in _bindings)
            {
                // A binding with no For call has a null TargetName and is skipped here, where
                // MvvmCross would bind the view's default target, such as Text on a TextView.
                if (binding.Key == null || binding.Value.TargetName == null)
                    Mvx.Warning("Binding to {0} skipped: no target view or no target name", binding.Value.SourcePath);
                else
                    _owner.BindingContext.RegisterBinding(new MvxFullBinding(binding.Key, binding.Value));
            }
            _bindings.Clear();
        }
    }
}
