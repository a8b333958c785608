// Replacement for MvvmCross 4's binding context: setting the DataContext rebinds every binding to it.
using System.Collections.Generic;
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.BindingContext
{
    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<MvxFullBinding> _bindings = new List<MvxFullBinding>();
        private object _dataContext;

        public MvxBindingContext(object dataContext = null)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Unlike MvvmCross, setting this raises no DataContextChanged event.
        /// </summary>
        public object DataContext
        {
            get { return _dataContext; }
            set
            {
                _dataContext = value;
                foreach (var binding in _bindings.ToArray())
                    binding.DataContext = value;
            }
        }

        public void RegisterBinding(MvxFullBinding binding)
        {
            _bindings.Add(binding);
            binding.DataContext = _dataContext;
        }

        public void ClearAllBindings()
        {
            foreach (var binding in _bindings)
                binding.Dispose();
            _bindings.Clear();
        }
    }
}
