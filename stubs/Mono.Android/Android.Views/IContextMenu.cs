// Android stand-in: android.view.ContextMenu, the menu a long press opens.
namespace Android.Views
{
    public interface IContextMenu : IMenu
    {
    }
}
