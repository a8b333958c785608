// Replacement for MvvmCross 4's Android binding context: BindingInflate builds a layout and binds each
// view's local:MvxBind attribute against the DataContext.
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.Droid.BindingContext
{
    public class MvxAndroidBindingContext : MvxBindingContext
    {
        public MvxAndroidBindingContext(Context context, object dataContext = null) : base(dataContext)
        {
            Context = context;
        }

        /// <summary>What layouts are inflated with; a fragment sets it once it has an activity.</summary>
        public Context Context { get; set; }

        /// <summary>The views are bound once the whole layout is built, so that bindings see complete lists.</summary>
        public View BindingInflate(int resourceId, ViewGroup viewGroup)
        {
            var inflater = LayoutInflater.From(Context);
            var toBind = new List<KeyValuePair<View, string>>();
            inflater.ViewCreated = (view, attrs) =>
            {
                var text = MvxAttributeHelpers.Read(attrs, "MvxBind");
                if (text != null)
                    toBind.Add(new KeyValuePair<View, string>(view, text));
            };
            var root = inflater.Inflate(resourceId, viewGroup);
            foreach (var view in toBind)
            {
                foreach (var description in MvxBindingDescription.Parse(view.Value))
                    RegisterBinding(new MvxFullBinding(view.Key, description));
            }
            return root;
        }
    }
}
