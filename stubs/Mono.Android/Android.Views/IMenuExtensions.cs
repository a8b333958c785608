// Android stand-in: Xamarin's string overload of Menu.add.
namespace Android.Views
{
    public static class IMenuExtensions
    {
        public static IMenuItem Add(this IMenu self, string title) => self.Add(new Java.Lang.String(title));
    }
}
