// Android stand-in: android.app.Notification, what NotificationCompat.Builder built.
namespace Android.App
{
    public class Notification : Java.Lang.Object
    {
        internal string Title;
        internal string Text;
        internal string BigText;
        internal bool AutoCancel;
        internal PendingIntent ContentIntent;

        /// <summary>
        /// Gives only the title and text, unlike Android's, which lists the notification's fields.
        /// </summary>
        public override string ToString() => Title + ": " + (BigText ?? Text);
    }
}
