// Android stand-in: the java.util.Calendar field constants (Xamarin's CalendarField enum).
namespace Java.Util
{
    public enum CalendarField
    {
        Year = 1
    }
}
