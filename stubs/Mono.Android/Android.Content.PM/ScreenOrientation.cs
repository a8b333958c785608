// Android stand-in: an activity's declared screen orientation.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }
}
