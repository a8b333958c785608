// Android stand-in: Android API levels; the cast to int gives the API number.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        JellyBean = 16,
        JellyBeanMr2 = 18,
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        Baklava = 36,
    }
}
