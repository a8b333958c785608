using Acr.UserDialogs;
using Android.App;

namespace Fines.Droid.Helpers
{
    /// <summary>
    /// Makes UserDialogs.Instance usable from whichever entry point runs first (the application, or
    /// the push service started alone); calling it again changes nothing.
    /// </summary>
    public static class UserDialogsHelper
    {
        public static void EnsureInitialized(Application application)
        {
            if (UserDialogs.Instance == null)
            {
                UserDialogs.Instance = new UserDialogsImpl();
            }
        }
    }
}
