// Replacement for MvvmCross 4's binding modes. Default is two-way where the view reports its changes.
namespace MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneTime
    }
}
