using System;
using Android.App;
using Android.Content;
using Android.Util;

namespace Fines.SecurePreferences
{
    public class ObscuredPreferencesBuilder
    {
        public const string DefaultPrefName = "shared_pref";

        private Application _application;
        private string _sharedPrefFileName = DefaultPrefName;
        private bool _isObfuscated;
        private bool _isKeyObfuscated = true;
        private string _secret;

        public ObscuredPreferencesBuilder SetApplication(Application application)
        {
            _application = application;
            return this;
        }

        public ObscuredPreferencesBuilder SetSecret(string secret)
        {
            _secret = secret;
            return this;
        }

        public ObscuredPreferencesBuilder ObfuscateValue(bool obfuscated)
        {
            _isObfuscated = obfuscated;
            return this;
        }

        public ObscuredPreferencesBuilder ObfuscateKey(bool obfuscateKey)
        {
            _isKeyObfuscated = obfuscateKey;
            return this;
        }

        public ObscuredPreferencesBuilder SetSharePrefFileName(string fileName)
        {
            _sharedPrefFileName = fileName;
            return this;
        }

        public ISharedPreferences CreateSharedPrefs()
        {
            var originalSharedPref = _application.GetSharedPreferences(_sharedPrefFileName, FileCreationMode.Private);

            ISharedPreferences sharedPref;
            // Either flag selects the wrapper, but only the key flag is passed to its constructor.
            if (_isObfuscated || _isKeyObfuscated)
            {
                sharedPref = new ObscuredSharedPreferences(_application, originalSharedPref, _isKeyObfuscated);
                if (!string.IsNullOrEmpty(_secret))
                {
                    ((ObscuredSharedPreferences)sharedPref).Secret = _secret;
                }
                else
                {
                    Log.Debug("SharedPrefsBuilder", "secret is empty");
                    // A null or empty secret fails here, after the wrapper has been constructed,
                    // rather than at SetSecret.
                    throw new InvalidOperationException("A secret must be set before creating obscured shared preferences.");
                }
            }
            else
            {
                // With both flags false the plain file is returned and any secret is ignored.
                sharedPref = originalSharedPref;
            }


            return sharedPref;
        }
    }
}
