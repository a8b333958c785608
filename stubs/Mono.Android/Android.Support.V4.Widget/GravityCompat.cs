// Android stand-in: android.support.v4.view.GravityCompat; put beside DrawerLayout because MenuView, which uses it, imports this namespace and not Android.Support.V4.View.
namespace Android.Support.V4.Widget
{
    public class GravityCompat : Java.Lang.Object
    {
        public const int Start = (int)Android.Views.GravityFlags.Start;
    }
}
