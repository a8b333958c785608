// Android stand-in: android.provider.Settings.Secure; its only setting, the device's ANDROID_ID (16 random hex
// digits), is made on first read and kept in the app's data folder.
using System;
using System.IO;
using System.Security.Cryptography;
using Android.Content;

namespace Android.Provider
{
    public sealed class Settings : Java.Lang.Object
    {
        public sealed class Secure : Java.Lang.Object
        {
            public const string AndroidId = "android_id";

            private static readonly object Sync = new object();

            public static string GetString(ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                {
                    return null;
                }
                lock (Sync)
                {
                    var path = Path.Combine(Context.DataDirectory, AndroidId);
                    if (!File.Exists(path))
                    {
                        Directory.CreateDirectory(Context.DataDirectory);
                        File.WriteAllText(path, Convert.ToHexString(RandomNumberGenerator.GetBytes(8)).ToLowerInvariant());
                    }
                    return File.ReadAllText(path).Trim();
                }
            }
        }
    }
}
