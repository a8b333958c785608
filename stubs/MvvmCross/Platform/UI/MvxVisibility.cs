// Replacement for MvvmCross 4's platform-neutral visibility; a binding maps it by name onto the view's
// own visibility (Collapsed to Gone, Hidden to Invisible).
namespace MvvmCross.Platform.UI
{
    public enum MvxVisibility
    {
        Visible,
        Collapsed,
        Hidden
    }
}
