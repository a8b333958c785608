// Android stand-in: android.widget.Adapter, the items an AdapterView shows and a view for each.
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter : Android.Runtime.IJavaObject
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }
}
