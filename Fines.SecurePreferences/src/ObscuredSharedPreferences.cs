/*
 * Wraps an Android ISharedPreferences so that every stored value is encrypted, and by default
 * every key too, using a password-based cipher. The password comes from the Secret property, and
 * the salt comes from the device's Android id. Reads encrypt the requested key, fetch the stored
 * string from the delegate, decrypt it and parse it back to the asked-for type. Writes go through
 * the nested Editor, which turns numbers and booleans into invariant-culture strings and encrypts
 * them before staging them on the delegate's editor. Secret must be assigned before any read or
 * write.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Java.Security.Spec;
using Javax.Crypto;
using Javax.Crypto.Spec;
using Debug = System.Diagnostics.Debug;

namespace Fines.SecurePreferences
{
    public class ObscuredSharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private const string Utf8 = "utf-8";
        /// <summary>
        /// Password for key derivation, held as chars because PBEKeySpec takes a char array; it is
        /// null until Secret is set.
        /// </summary>
        private char[] _secret;
        private readonly bool _encryptKeys;
        private readonly ISharedPreferences _sharedPreferencesDelegate;
        private readonly Context _context;

        public ObscuredSharedPreferences(Context context, ISharedPreferences sharedPrefDelegate)
        {
            _context = context;
            _sharedPreferencesDelegate = sharedPrefDelegate;
            // Keys are encrypted by default; use the three-argument constructor to store keys in
            // plain text.
            _encryptKeys = true;
        }

        public ObscuredSharedPreferences(Context context, ISharedPreferences sharedPrefDelegate, bool encryptKeys)
        {
            _context = context;
            _sharedPreferencesDelegate = sharedPrefDelegate;
            _encryptKeys = encryptKeys;
        }

        public bool Contains(string key)
        {
            // Lookups by encrypted key work only because encryption with a fixed secret and salt
            // gives the same ciphertext for the same input each time.
            key = EncryptKey(key);
            return _sharedPreferencesDelegate.Contains(key);
        }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        public bool GetBoolean(string key, bool defValue)
        {
            var interim = _sharedPreferencesDelegate.GetString(EncryptKey(key), null);
            // Every type is stored as an encrypted string, so a missing key returns defValue and
            // anything else is decrypted and then parsed.
            return interim == null ? defValue : bool.Parse(Decrypt(interim));
        }

        public float GetFloat(string key, float defValue)
        {
            var interim = _sharedPreferencesDelegate.GetString(EncryptKey(key), null);
            return interim == null ? defValue : float.Parse(Decrypt(interim), CultureInfo.InvariantCulture);
        }

        public int GetInt(string key, int defValue)
        {
            var interim = _sharedPreferencesDelegate.GetString(EncryptKey(key), null);
            return interim == null ? defValue : int.Parse(Decrypt(interim));
        }

        public long GetLong(string key, long defValue)
        {
            var stringInterim = _sharedPreferencesDelegate.GetString(EncryptKey(key), null);
            return stringInterim == null ? defValue : long.Parse(Decrypt(stringInterim));
        }

        public string GetString(string key, string defValue)
        {
            var interim = _sharedPreferencesDelegate.GetString(EncryptKey(key), null);
            return interim == null ? defValue : Decrypt(interim);
        }

        public ICollection<string> GetStringSet(string key, ICollection<string> defValues)
        {
            var interim = _sharedPreferencesDelegate.GetStringSet(EncryptKey(key), null);
            // Each set element is encrypted separately, so the returned set is rebuilt element by
            // element.
            return interim == null ? defValues : DecryptSet(interim);
        }

        public void RegisterOnSharedPreferenceChangeListener(
            ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            // The listener is attached to the delegate, so it receives keys in their stored form,
            // which are encrypted when key encryption is on.
            _sharedPreferencesDelegate.RegisterOnSharedPreferenceChangeListener(listener);
        }

        public void UnregisterOnSharedPreferenceChangeListener(
            ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            _sharedPreferencesDelegate.UnregisterOnSharedPreferenceChangeListener(listener);
        }

        public IDictionary<string, object> All
        {
            get
            {
                // Returns a new dictionary with decrypted keys and values; every value comes back
                // as a string or a set of strings, not as its original type.
                var all = _sharedPreferencesDelegate.All;
                var interimKeys = all.Keys;
                Dictionary<string, object> unencryptedValues = new Dictionary<string, object>(interimKeys.Count);
                foreach (var str in interimKeys)
                {
                    var decryptedKey = DecryptKey(str);
                    object interim;
                    if (all.TryGetValue(str, out interim))
                    {
                        // Non-set values are already strings in the delegate, so ToString yields
                        // the ciphertext to decrypt.
                        unencryptedValues[decryptedKey] = interim is ICollection<string> set ? DecryptSet(set) : Decrypt(interim.ToString());
                    }
                }
                return unencryptedValues;
            }
        }

        private string EncryptKey(string key)
        {
            return _encryptKeys ? Encrypt(key) : key;
        }

        private string DecryptKey(string key)
        {
            return _encryptKeys ? Decrypt(key) : key;
        }


        private ICollection<string> EncryptSet(ICollection<string> values)
        {
            // A HashSet is used, so plaintexts that encrypt to the same text collapse into one
            // entry.
            ICollection<string> set = new HashSet<string>();
            foreach (var str in values)
            {
                set.Add(Encrypt(str));
            }
            return set;
        }

        private string Encrypt(string value)
        {
            // A null value is encrypted as zero bytes, so PutString(key, null) reads back as an
            // empty string rather than the default.
            var bytes = (value != null) ? Encoding.UTF8.GetBytes(value) : new byte[0];
            var key = SecretKeyFactory.GetInstance("PBEWithMD5AndDES")
                .GenerateSecret(new PBEKeySpec(_secret));
            var cipher = Cipher.GetInstance("PBEWithMD5AndDES");
            // Uses PBE with the 8-byte device salt and 20 iterations; Decrypt must use exactly the
            // same parameters.
            cipher.Init(CipherMode.EncryptMode, key, new PBEParameterSpec(GetSalt(), 0x14));
            // Base64 is encoded without line breaks so each ciphertext stays a single-line
            // preference string.
            return Encoding.UTF8.GetString(Base64.Encode(cipher.DoFinal(bytes), Base64Flags.NoWrap));
        }

        private byte[] GetSalt()
        {
            // When no Android id is available, a fixed fallback string is used as the salt source.
            var deviceId = Settings.Secure.GetString(_context.ContentResolver, Settings.Secure.AndroidId) ??
                           "ROBOLECTRICYOUAREBAD";
            // Only the first 8 UTF-8 bytes are kept. For example, a 16-character hex id yields its
            // first 8 characters as the salt.
            return Encoding.UTF8.GetBytes(deviceId).Take(8).ToArray(); // 64 bits
        }

        private ICollection<string> DecryptSet(ICollection<string> values)
        {
            ICollection<string> retval = new HashSet<string>();
            foreach (var str in values)
            {
                retval.Add(Decrypt(str));
            }
            return retval;
        }

        private string Decrypt(string value)
        {
            // Default Base64 decoding also accepts the no-wrap output produced by Encrypt.
            var bytes = (value != null) ? Base64.Decode(value, Base64Flags.Default) : new byte[0];
            var key = SecretKeyFactory.GetInstance("PBEWithMD5AndDES").GenerateSecret(new PBEKeySpec(_secret));
            var cipher = Cipher.GetInstance("PBEWithMD5AndDES");

            cipher.Init(CipherMode.DecryptMode, key, new PBEParameterSpec(GetSalt(), 0x14));
            return Encoding.UTF8.GetString(cipher.DoFinal(bytes));

        }

        public string Secret
        {
            get
            {
                if (_secret == null)
                {
                    // Reading Secret before it has been assigned throws instead of returning null.
                    throw new Java.Lang.IllegalAccessException("Please ass Key");
                }
                return new string(_secret);
            }
            // Changing the secret makes data written under the previous secret unreadable through
            // this instance.
            set { _secret = value.ToCharArray(); }
        }

        /// <summary>
        ///     Wrapper for Android's SharedPreferences.Editor.
        ///     This class is used to modify values in a SharedPreferences object.
        /// </summary>
        /// <see cref="ObscuredSharedPreferences" />
        public class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly ISharedPreferencesEditor _delegateEditor;
            private readonly ObscuredSharedPreferences _preferences;

            public Editor(ObscuredSharedPreferences sharedPreferences)
            {
                _preferences = sharedPreferences;
                // A fresh delegate editor is taken for each Editor, so nothing reaches storage
                // until Apply or Commit is called on this Editor.
                _delegateEditor = sharedPreferences._sharedPreferencesDelegate.Edit();
            }

            public void Apply()
            {
                // Apply and Commit only forward to the delegate, because all encryption has
                // already happened when values were staged.
                _delegateEditor.Apply();
            }

            public ISharedPreferencesEditor Clear()
            {
                _delegateEditor.Clear();
                return this;
            }

            public bool Commit()
            {
                return _delegateEditor.Commit();
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value)
            {
                // The value is stored as "True" or "False"; bool.Parse in GetBoolean reads this
                // back.
                return PutString(key, value.ToString(CultureInfo.InvariantCulture));
            }

            public ISharedPreferencesEditor PutFloat(string key, float value)
            {
                // Invariant culture matches the invariant float.Parse in GetFloat, so decimal
                // separators round-trip.
                return PutString(key, value.ToString(CultureInfo.InvariantCulture));
            }

            public ISharedPreferencesEditor PutInt(string key, int value)
            {
                return PutString(key, value.ToString(CultureInfo.InvariantCulture));
            }

            public ISharedPreferencesEditor PutLong(string key, long value)
            {
                return PutString(key, value.ToString(CultureInfo.InvariantCulture));
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                // The key is encrypted the same way as in the read methods, so later lookups find
                // this entry.
                _delegateEditor.PutString(_preferences.EncryptKey(key), _preferences.Encrypt(value));
                return this;
            }

            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values)
            {
                _delegateEditor.PutStringSet(_preferences.EncryptKey(key), _preferences.EncryptSet(values));
                return this;
            }

            public ISharedPreferencesEditor Remove(string key)
            {
                // The key must be encrypted here too, or Remove would target a key that was never
                // stored.
                _delegateEditor.Remove(_preferences.EncryptKey(key));
                return this;
            }
        }
    }
}
