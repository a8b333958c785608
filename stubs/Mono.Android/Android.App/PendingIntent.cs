// Android stand-in: android.app.PendingIntent, activities to start later (a tapped notification sends it).
using System.Linq;
using Android.Content;

namespace Android.App
{
    public sealed class PendingIntent : Java.Lang.Object
    {
        readonly Context _context;
        readonly Intent[] _intents;

        internal PendingIntent(Context context, Intent[] intents)
        {
            _context = context;
            _intents = intents.Select(i => new Intent(i)).ToArray();
        }

        // Starts the activities in order, the last one on top.
        public void Send()
        {
            foreach (var intent in _intents) _context.StartActivity(new Intent(intent));
        }
    }
}
