// Android stand-in: the support library's NavUtils, going up to an activity's declared parent.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;

namespace Android.Support.V4.App
{
    public static class NavUtils
    {
        internal static Type ParentOf(Type activity) => activity.GetCustomAttribute<ActivityAttribute>(false)?.ParentActivity;

        // True when no instance of the target is in the task to go back to.
        public static bool ShouldUpRecreateTask(Activity sourceActivity, Intent targetIntent) =>
            !ActivityStack.Activities.Any(a => a.GetType() == targetIntent.ComponentType && !a.IsFinishing && a != sourceActivity);

        public static void NavigateUpTo(Activity sourceActivity, Intent upIntent)
        {
            upIntent.AddFlags(ActivityFlags.ClearTop);
            sourceActivity.StartActivity(upIntent);
            sourceActivity.Finish();
        }

        public static void NavigateUpFromSameTask(Activity sourceActivity)
        {
            var parent = ParentOf(sourceActivity.GetType())
                ?? throw new ArgumentException("Activity " + sourceActivity.GetType().Name + " does not have a parent activity name specified.");
            NavigateUpTo(sourceActivity, new Intent(sourceActivity, parent));
        }
    }
}
