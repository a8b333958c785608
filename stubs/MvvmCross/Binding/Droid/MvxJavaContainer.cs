// Replacement for MvvmCross 4's Java wrapper of a managed list item, what MvxAdapter.GetItem returns.
namespace MvvmCross.Binding.Droid
{
    public class MvxJavaContainer : Java.Lang.Object
    {
        public MvxJavaContainer(object theObject)
        {
            Object = theObject;
        }

        public object Object { get; private set; }
    }
}
