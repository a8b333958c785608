// Android stand-in: android.widget.TextView, a type only.
namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
    }
}
