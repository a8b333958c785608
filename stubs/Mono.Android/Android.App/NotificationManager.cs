// Android stand-in: android.app.NotificationManager, keeping the posted notifications that the Phone prints and taps.
using System.Collections.Generic;
using System.Linq;

namespace Android.App
{
    public class NotificationManager : Java.Lang.Object
    {
        internal static readonly NotificationManager Instance = new NotificationManager();

        // Posted notifications by id, in the order first posted.
        readonly List<KeyValuePair<int, Notification>> _posted = new List<KeyValuePair<int, Notification>>();

        NotificationManager()
        {
        }

        internal List<KeyValuePair<int, Notification>> Posted
        {
            get { lock (_posted) return _posted.ToList(); }
        }

        // A notification with the same id replaces the earlier one.
        public void Notify(int id, Notification notification)
        {
            lock (_posted)
            {
                var index = _posted.FindIndex(p => p.Key == id);
                if (index < 0) _posted.Add(new KeyValuePair<int, Notification>(id, notification));
                else _posted[index] = new KeyValuePair<int, Notification>(id, notification);
            }
        }

        public void Cancel(int id)
        {
            lock (_posted) _posted.RemoveAll(p => p.Key == id);
        }

        internal void Clear()
        {
            lock (_posted) _posted.Clear();
        }
    }
}
