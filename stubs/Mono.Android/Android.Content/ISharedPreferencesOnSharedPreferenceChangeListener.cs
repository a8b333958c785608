// Android stand-in: android.content.SharedPreferences.OnSharedPreferenceChangeListener.
namespace Android.Content
{
    public interface ISharedPreferencesOnSharedPreferenceChangeListener : Android.Runtime.IJavaObject
    {
        void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key);
    }
}
