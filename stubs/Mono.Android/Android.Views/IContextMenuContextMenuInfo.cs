// Android stand-in: android.view.ContextMenu.ContextMenuInfo, what a context menu was opened on.
namespace Android.Views
{
    public interface IContextMenuContextMenuInfo : Android.Runtime.IJavaObject
    {
    }
}
