// Android stand-in: android.R, the framework's resource ids (those the app and the stand-ins name).
namespace Android
{
    public sealed class Resource
    {
        public sealed class Animation
        {
            public const int FadeIn = 17432576;
            public const int FadeOut = 17432577;
            public const int SlideInLeft = 17432578;
            public const int SlideOutRight = 17432579;
        }

        public sealed class Id
        {
            public const int Content = 16908290;
            public const int Button1 = 16908313;
            public const int Button2 = 16908314;
            public const int Button3 = 16908315;
        }
    }
}
