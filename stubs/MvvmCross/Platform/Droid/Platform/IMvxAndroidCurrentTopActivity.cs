// Replacement for MvvmCross 4's top-activity lookup: the activity the user sees (null when none).
using Android.App;

namespace MvvmCross.Platform.Droid.Platform
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }
}
