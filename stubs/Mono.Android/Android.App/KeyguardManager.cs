// Android stand-in: android.app.KeyguardManager; whether the device has a secure lock screen is a stand-in setting.
using Android.Content;

namespace Android.App
{
    public class KeyguardManager : Java.Lang.Object
    {
        const string ActionConfirmDeviceCredential = "android.app.action.CONFIRM_DEVICE_CREDENTIAL";

        internal static readonly KeyguardManager Instance = new KeyguardManager();

        KeyguardManager()
        {
        }

        // Stand-in setting: whether a PIN, pattern or password guards the device (default: none).
        public static bool KeyguardSecure { get; set; }

        public bool IsKeyguardSecure => KeyguardSecure;

        // The system's confirm-credential screen (answered on the Phone), or null when no secure lock is set.
        public Intent CreateConfirmDeviceCredentialIntent(string title, string description)
        {
            if (!KeyguardSecure) return null;
            var intent = new Intent(ActionConfirmDeviceCredential);
            if (title != null) intent.PutExtra("android.app.extra.TITLE", title);
            if (description != null) intent.PutExtra("android.app.extra.DESCRIPTION", description);
            return intent;
        }
    }
}
