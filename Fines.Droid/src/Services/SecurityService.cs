/*
 * Stores per-account secret tokens and an optional app PIN in obscured shared preferences, whose
 * secret is a key loaded or generated by KeyStoreKeyGenerator. Secure storage is set up only on
 * API 18 (Jelly Bean MR2) or later when a keyguard manager exists. The constructor builds the key
 * generator and preferences eagerly, and most readers rebuild the preferences if they are still
 * null; SetSecurityToken, DeleteSecurityToken, GetSecurityToken, SetUserPinAsync and DeleteUserPin
 * rely on them already existing. Token retrieval goes through delegates the host must assign:
 * CheckPinAsync when a PIN is stored, otherwise AuthorizeAccess with a TaskCompletionSource.
 */
using Android.Content;
using Android.OS;
using Android.App;
using Android.Provider;
using Android.Widget;
using Fines.Core.Security;
using Java.Security;
using System;
using System.IO;
using System.Threading.Tasks;
using Fines.Core.Localization;
using Fines.SecurePreferences;

namespace Fines.Droid.Services
{
    public class SecurityService : ISecurityService
    {
        private const string PrefsName = "token_preferences";
        private const string Pin = "pin";
        /// <summary>
        /// Key for the remaining PIN attempts, reset to PinTriesMax when a PIN is picked and
        /// decremented by MarkPinTry.
        /// </summary>
        private const string PinTries = "pin_tries";
        private const int PinTriesMax = 5;
        /// <summary>
        /// Written true with every saved token; IsSecureStorageAvailable reads it only to check
        /// that the preferences can be read.
        /// </summary>
        private const string HasStoredToken = "has_stored_token";

        /// <summary>
        /// The handler receives the TaskCompletionSource and completes it with the token;
        /// GetSecurityTokenAsync ignores the bool it returns.
        /// </summary>
        public delegate bool AuthorizeAccessDelegate(string accountId, string prompt, TaskCompletionSource<string> tcs);
        public delegate Task<string> CheckPinDelegate(string accountId, string prompt);
        public delegate Task<string> PickPinDelegate();

        public AuthorizeAccessDelegate AuthorizeAccess;

        public PickPinDelegate PickPinAsync;
        public CheckPinDelegate CheckPinAsync;

        private KeyStoreKeyGenerator _keyGenerator;

        /// <summary>
        /// True on API 18 and later; IsSecured and IsDeviceSupportingSecureStorage both depend on
        /// it.
        /// </summary>
        private static bool IsSupport
        {
            get
            {
                return (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr2);
            }
        }

        private bool IsSecured
        {
            get
            {
                return (IsSupport && _keyguardManager != null);
            }
        }

        /// <summary>
        /// Null when the keyguard service is unavailable or construction failed, which makes
        /// IsSecured and HasSecureEnabled false.
        /// </summary>
        private readonly KeyguardManager _keyguardManager;
        private ISharedPreferences _sharedPreferences;


        public SecurityService()
        {
            try
            {
                _keyguardManager = (KeyguardManager)Application.Context.GetSystemService(Context.KeyguardService);

                // On older devices or without a keyguard, neither the key nor the preferences are
                // created, leaving _sharedPreferences null.
                if (!IsSecured) return;

                _keyGenerator = CreateKeyGenerator();

                _sharedPreferences = CreateSharedPrefs(GetKey());
            }
            catch (Exception)
            {
                // A failure while creating the key or preferences clears the keyguard manager, so
                // IsSecured turns false and IsSecureStorageAvailable returns false.
                _keyguardManager = null;
            }
        }

        private static KeyStoreKeyGenerator CreateKeyGenerator()
        {
            return new KeyStoreKeyGenerator(Application.Context as Application, "fineskey");
        }

        private static ISharedPreferences CreateSharedPrefs(string secret)
        {
            // Obscures both keys and values with the keystore-derived secret, in the file named by
            // PrefsName.
            return new ObscuredPreferencesBuilder().SetApplication(Application.Context as Application)
                 .ObfuscateValue(true)
                 .ObfuscateKey(true)
                 .SetSharePrefFileName(PrefsName)
                 .SetSecret(secret)
                 .CreateSharedPrefs();
        }

        /// <summary>
        /// Creates the generator if needed and returns the key string used as the preferences
        /// secret. Security errors become SecureRecordCannotBeReadException and I/O errors an
        /// ApplicationException, each after a short toast.
        /// </summary>
        private string GetKey()
        {
            try
            {
                if (_keyGenerator == null)
                    _keyGenerator = CreateKeyGenerator();

                return _keyGenerator.LoadOrGenerateKeys();
            }
            catch (GeneralSecurityException e)
            {
                Toast.MakeText(Application.Context, "can't create key", ToastLength.Short).Show();
                throw new SecureRecordCannotBeReadException();
            }
            catch (IOException e)
            {
                Toast.MakeText(Application.Context, "can't create key", ToastLength.Short).Show();
                throw new ApplicationException("can't create  key", e);
            }
        }

        public bool IsDeviceSupportingSecureStorage()
        {
            return IsSupport;
        }

        public bool IsSecureStorageAvailable()
        {
            if (!IsSecured) return false;
            try
            {
                if (_sharedPreferences == null)
                    _sharedPreferences = CreateSharedPrefs(GetKey());

                // The value is discarded; the read only proves the preferences open and read
                // without throwing.
                _sharedPreferences.GetBoolean(HasStoredToken, false);
            }
            catch (GeneralSecurityException e)
            {
                // Security errors propagate as a distinct exception, while any other failure just
                // reports storage as unavailable.
                throw new SecureRecordCannotBeReadException();
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        public void SetSecurityToken(string accountId, string secret)
        {
            // The HasStoredToken marker and the token are written in one commit.
            _sharedPreferences.Edit()
                .PutBoolean(HasStoredToken, true)
                .PutString(accountId, secret)
                .Commit();
        }

        public void DeleteSecurityToken(string accountId)
        {
            _sharedPreferences.Edit()
                .Remove(accountId)
                .Commit();
        }

        public Task<string> GetSecurityTokenAsync(string accountId, string prompt)
        {
            try
            {
                // An app PIN takes priority; otherwise the AuthorizeAccess handler must eventually
                // complete tcs or the returned task never finishes.
                if (HasPin())
                {
                    return CheckPinAsync(accountId, prompt);
                }

                var tcs = new TaskCompletionSource<string>();
                // AuthorizeAccess runs synchronously here, so a GeneralSecurityException it throws
                // is converted below.
                AuthorizeAccess(accountId, prompt, tcs);
                return tcs.Task;
            }
            catch (GeneralSecurityException e)
            {
                throw new SecureRecordCannotBeReadException();
            }
        }

        public string SaveRequirementsMessage
        {
            // User-facing Russian text stating the Android 4.3 (API 18) requirement that IsSupport
            // checks.
            get { return "Сохранение карт поддерживается только на устройствах с Android 4.3+"; }
        }

        /// <summary>
        /// Below API 18 no PIN is required. On API 18 to 20, an app PIN is required until one is
        /// stored. From Lollipop (API 21), a PIN is required only when a keyguard manager exists
        /// and the lock screen is not secure. For example, API 19 with no stored PIN gives true.
        /// </summary>
        public bool IsUserPinRequired
        {
            get
            {
                if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.JellyBeanMr2)
                    return false;
                else if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr2 && Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                    return !HasPin();
                else return _keyguardManager != null && !_keyguardManager.IsKeyguardSecure;
            }
        }

        /// <summary>
        /// On Lollipop and later, a secure device lock is enough. Otherwise, including a Lollipop
        /// device without a secure lock, the result is whether an app PIN is stored.
        /// </summary>
        public bool HasSecureEnabled
        {
            get
            {
                if (_keyguardManager == null) return false;

                if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop && _keyguardManager.IsKeyguardSecure)
                    return true;
                else
                {
                    return HasPin();
                }
            }
        }

        /// <summary>
        /// Returns the tries left before this attempt and stores one less. For example, with 5
        /// stored it returns 5 and leaves 4. A missing counter reads as 0, and at 0 it returns 0
        /// without writing.
        /// </summary>
        public int MarkPinTry()
        {
            if (_sharedPreferences == null)
                _sharedPreferences = CreateSharedPrefs(GetKey());

            var triesLeft = _sharedPreferences.GetInt(PinTries, 0);
            if (triesLeft <= 0) return 0;

            _sharedPreferences.Edit()
                .PutInt(PinTries, triesLeft - 1)
                .Commit();

            return triesLeft;
        }

        public bool HasPin()
        {
            try
            {
                if (_sharedPreferences == null)
                    _sharedPreferences = CreateSharedPrefs(GetKey());

                // An empty stored PIN counts as no PIN, as does any failure to build or read the
                // preferences.
                return !String.IsNullOrEmpty(_sharedPreferences.GetString(Pin, string.Empty));
            }
            catch (GeneralSecurityException e)
            {
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Does nothing when no picker delegate is set or a PIN entry already exists. Otherwise it
        /// stores the picked PIN with the try counter reset to PinTriesMax.
        /// </summary>
        public async Task SetUserPinAsync()
        {
            if (PickPinAsync != null)
                if (!_sharedPreferences.Contains(Pin))
                {
                    var pin1 = await PickPinAsync();

                    _sharedPreferences.Edit()
                        .PutString(Pin, pin1)
                        .PutInt(PinTries, PinTriesMax)
                        .Commit();
                }
        }

        public void DeleteUserPin()
        {
            // Removing PinTries with the PIN makes MarkPinTry return 0 until a new PIN is set.
            _sharedPreferences.Edit()
                .Remove(Pin)
                .Remove(PinTries)
                .Commit();
        }

        /// <summary>
        /// Reads the token directly, without the prompt flow of GetSecurityTokenAsync; an unknown
        /// id gives an empty string.
        /// </summary>
        public string GetSecurityToken(string cardId)
        {
            return _sharedPreferences.GetString(cardId, string.Empty);
        }

        /// <summary>
        /// Requires an exact match with the stored PIN. With none stored, the stored value is
        /// empty, so only an empty input matches. A null pin throws inside the try and yields
        /// false.
        /// </summary>
        public bool ValidatePin(string pin)
        {
            try
            {
                if (_sharedPreferences == null)
                    _sharedPreferences = CreateSharedPrefs(GetKey());

                var pinInStore = _sharedPreferences.GetString(Pin, string.Empty);
                return pin.Equals(pinInStore);
            }
            catch (GeneralSecurityException e)
            {
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }
    }
}
