// Android stand-in: android.content.Context's storage: the app's data folder (settable), the SharedPreferences
// files under its shared_prefs/ (one instance per file), FilesDir (its files/) and the ContentResolver.
using System.Collections.Generic;
using System.IO;

namespace Android.Content
{
    public abstract partial class Context
    {
        private static readonly Dictionary<string, SharedPreferences> Preferences = new Dictionary<string, SharedPreferences>();
        private ContentResolver _contentResolver;

        public static string DataDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "fines-android");

        public Java.IO.File FilesDir => new Java.IO.File(Directory.CreateDirectory(Path.Combine(DataDirectory, "files")).FullName);

        public ContentResolver ContentResolver => _contentResolver ?? (_contentResolver = new ContentResolver());

        /// <summary>
        /// The mode is ignored here, unlike Android, where world-readable or world-writeable modes
        /// throw a SecurityException from API 24.
        /// </summary>
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            var path = Path.GetFullPath(Path.Combine(DataDirectory, "shared_prefs", name + ".xml"));
            lock (Preferences)
            {
                if (!Preferences.TryGetValue(path, out var preferences))
                {
                    Preferences[path] = preferences = new SharedPreferences(path);
                }
                return preferences;
            }
        }
    }
}
