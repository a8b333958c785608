// Android stand-in: the support library's TaskStackBuilder, a new task of activities (parents first).
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Android.Support.V4.App
{
    public sealed class TaskStackBuilder : Java.Lang.Object
    {
        readonly Context _context;
        readonly List<Intent> _intents = new List<Intent>();

        TaskStackBuilder(Context context)
        {
            _context = context;
        }

        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder(context);

        public static TaskStackBuilder From(Context context) => Create(context);

        public TaskStackBuilder AddNextIntent(Intent nextIntent)
        {
            _intents.Add(nextIntent);
            return this;
        }

        // The declared parents of the activity (ParentActivity), root first, before what is added next.
        public TaskStackBuilder AddParentStack(Java.Lang.Class sourceActivityClass)
        {
            var at = _intents.Count;
            for (var parent = NavUtils.ParentOf(sourceActivityClass.Type); parent != null; parent = NavUtils.ParentOf(parent))
                _intents.Insert(at, new Intent(_context, parent));
            return this;
        }

        public PendingIntent GetPendingIntent(int requestCode, int flags) => new PendingIntent(_context, Task());

        public void StartActivities()
        {
            foreach (var intent in Task()) _context.StartActivity(intent);
        }

        // As Android does, the first intent clears the app's task.
        Intent[] Task()
        {
            var intents = _intents.Select(i => new Intent(i)).ToArray();
            intents[0].AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            return intents;
        }
    }
}
