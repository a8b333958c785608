/*
 * Provides platform storage for the data layer: a database file path and typed key-value settings.
 * GetDatabaseFilePath returns a fixed file in the user's personal folder, creating it empty first
 * if it is absent. SetData and GetData keep values in the private "Fines" shared preferences. They
 * accept only string, int, bool and DateTime?, and throw NotSupportedException for any other T.
 */
using System;
using System.Globalization;
using System.IO;
using Android.Content;
using Fines.Data;
using Fines.Data.Services;

namespace Fines.Droid.Services
{
    internal class StorageService : IStorageService
    {
        private readonly Context _context;

        public StorageService(Context context)
        {
            _context = context;
        }

        public string GetDatabaseFilePath()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            var path = Path.Combine(folder, "v1.db");
            if (!File.Exists(path))
            {
                // The empty file is created and its stream closed at once, so the path exists and
                // is not held open when the caller opens it.
                using (File.Create(path)) { }
            }
            return path;
        }

        public void SetData<T>(string key, T value)
        {
            var editor = _context.GetSharedPreferences("Fines", FileCreationMode.Private).Edit();
            var valueType = typeof (T);
            // The type is matched exactly against typeof(T), and the cast through object is needed
            // because T is generic.
            if (valueType == typeof (string)) editor.PutString(key, (string) (object) value);
            else if (valueType == typeof (int)) editor.PutInt(key, (int) (object) value);
            else if (valueType == typeof (bool)) editor.PutBoolean(key, (bool) (object) value);
            else if (valueType == typeof (DateTime?))
            {
                var dtValue = (DateTime?) (object) value;
                // A null date is stored as an empty string; a present one uses the round-trip "O"
                // format so that GetData can restore it with its Kind.
                editor.PutString(key, dtValue.HasValue ? dtValue.Value.ToString("O", CultureInfo.InvariantCulture) : string.Empty);
            }
            else throw new NotSupportedException($"Type {valueType.FullName} is not supported for storing.");
            editor.Commit();
        }

        public T GetData<T>(string key)
        {
            var sp = _context.GetSharedPreferences("Fines", FileCreationMode.Private);
            var valueType = typeof (T);
            // Absent keys read as "", -1 and false, so a stored -1 or false cannot be told apart
            // from no value at all.
            if (valueType == typeof (string)) return (T) (object) sp.GetString(key, "");
            if (valueType == typeof (int)) return (T) (object) sp.GetInt(key, -1);
            if (valueType == typeof (bool)) return (T) (object) sp.GetBoolean(key, false);
            if (valueType == typeof (DateTime?))
            {
                var dtv = sp.GetString(key, "");
                // An empty string, whether stored for null or simply absent, returns default(T),
                // which is null for DateTime?.
                if (string.IsNullOrEmpty(dtv))
                    return default(T);
                return
                    (T)
                        (object)
                            DateTime.Parse(dtv, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            throw new NotSupportedException($"Type {valueType.FullName} is not supported for retrieving.");
        }
    }
}
