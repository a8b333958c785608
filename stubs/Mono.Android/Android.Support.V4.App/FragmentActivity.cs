// Android stand-in: the support library's FragmentActivity; its fragments follow its lifecycle (committed
// transactions run when it starts and resumes), Back pops their back stack and context-menu picks reach them.
using System.Linq;
using Android.App;
using Android.Views;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Activity
    {
        FragmentManager _fragments;

        public FragmentManager SupportFragmentManager => _fragments ?? (_fragments = new FragmentManager(this));

        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate()) base.OnBackPressed();
        }

        public override bool OnContextItemSelected(IMenuItem item) =>
            base.OnContextItemSelected(item) || SupportFragmentManager.Added.ToList().Any(f => f.OnContextItemSelected(item));

        internal override void DispatchFragments(ActivityStack.State state)
        {
            switch (state)
            {
                case ActivityStack.State.Created:
                    SupportFragmentManager.Dispatch(FragmentManager.ActivityCreatedLevel);
                    break;
                case ActivityStack.State.Started:
                    SupportFragmentManager.ExecutePending();
                    SupportFragmentManager.Dispatch(FragmentManager.StartedLevel);
                    break;
                case ActivityStack.State.Resumed:
                    SupportFragmentManager.ExecutePending();
                    SupportFragmentManager.Dispatch(FragmentManager.ResumedLevel);
                    break;
                default:
                    SupportFragmentManager.Dispatch(FragmentManager.InitialLevel);
                    break;
            }
        }
    }
}
