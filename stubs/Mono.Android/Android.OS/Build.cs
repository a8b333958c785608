// Android stand-in: android.os.Build; the API level is settable (tests play older devices) and starts at a current one.
namespace Android.OS
{
    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Baklava;
        }
    }
}
