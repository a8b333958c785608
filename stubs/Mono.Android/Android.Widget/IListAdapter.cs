// Android stand-in: android.widget.ListAdapter, an adapter for a list.
namespace Android.Widget
{
    public interface IListAdapter : IAdapter
    {
    }
}
