// Android stand-in: the support library's NotificationCompat, building the Notification that NotificationManager keeps.
using Android.App;
using Android.Content;

namespace Android.Support.V4.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public const int DefaultAll = -1;

        public class Builder : Java.Lang.Object
        {
            string _title, _text;
            bool _autoCancel;
            Style _style;
            PendingIntent _contentIntent;

            /// <summary>
            /// The context is not kept here, as the support library's builder keeps it.
            /// </summary>
            public Builder(Context context)
            {
            }

            // Icon, sound/vibration defaults and colour are not shown on the stand-in's screen.
            public Builder SetSmallIcon(int icon) => this;

            public Builder SetDefaults(int defaults) => this;

            public Builder SetColor(int argb) => this;

            public Builder SetContentTitle(string title)
            {
                _title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                _text = text;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                _autoCancel = autoCancel;
                return this;
            }

            public Builder SetStyle(Style style)
            {
                _style = style;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                _contentIntent = intent;
                return this;
            }

            /// <summary>
            /// Only a BigTextStyle's text is kept here, and other styles are dropped, while the
            /// support library applies each style it is given.
            /// </summary>
            public Notification Build() => new Notification
            {
                Title = _title,
                Text = _text,
                BigText = (_style as BigTextStyle)?.Text,
                AutoCancel = _autoCancel,
                ContentIntent = _contentIntent,
            };
        }

        public abstract class Style : Java.Lang.Object
        {
        }

        public class BigTextStyle : Style
        {
            internal string Text;

            public BigTextStyle BigText(string cs)
            {
                Text = cs;
                return this;
            }
        }
    }
}
