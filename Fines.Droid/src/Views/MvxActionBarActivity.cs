/*
 * Base activity for the app's screens. It reports pause and resume to Yandex Metrica. When a
 * subclass supplies a non-zero layout id, it sets that layout and adopts any toolbar found in it
 * as the support action bar. It also offers helpers to show the Up arrow and to navigate up to a
 * parent activity.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Com.Yandex.Metrica;
using MvvmCross.Droid.Support.V7.AppCompat;
using Xamarin;

namespace Fines.Droid.Views
{
    public class MvxActionBarActivity : MvxAppCompatActivity
    {
        /// <summary>
        /// Zero means no layout is set here; subclasses that call SetContentView themselves, as
        /// MenuView does, leave it at zero.
        /// </summary>
        protected virtual int ViewLayoutId => 0;

        protected override void OnPause()
        {
            try
            {
                YandexMetrica.OnPauseActivity(this);
            }
            catch (System.Exception)
            {
                // On failure, a separate exception is reported to Insights if Insights is
                // initialized. The original exception is then rethrown, so base.OnPause is not
                // reached.
                if (Insights.IsInitialized)
                {
                    Insights.Report(new System.Exception("YandexMetrica.OnPauseActivity failed to report Metrika"));
                }
                throw;
            }
            base.OnPause();
        }

        protected override void OnResume()
        {
            try
            {
                YandexMetrica.OnResumeActivity(this);
            }
            catch (System.Exception)
            {
                // Same pattern as OnPause: report if possible, rethrow, and skip base.OnResume.
                if (Insights.IsInitialized)
                {
                    Insights.Report(new System.Exception("YandexMetrica.OnResumeActivity failed to report Metrika"));
                }
                throw;
            }
            base.OnResume();
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (ViewLayoutId != 0)
            {
                SetContentView(ViewLayoutId);
                Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                // A layout without a toolbar view is allowed; the support action bar is then left
                // unset here.
                if (toolbar != null)
                {
                    toolbar.SetTitleTextColor(Color.White);
                    SetSupportActionBar(toolbar);
                }
            }
        }

        /// <summary>
        /// Must run after OnCreate has set the support action bar; with no action bar, the
        /// null-conditional makes this a no-op.
        /// </summary>
        protected void SetupToolbar(bool up = true)
        {
            SupportActionBar?.SetDisplayHomeAsUpEnabled(up);
        }

        protected bool NavigateUp(System.Type targetViewType)
        {
            // Below Jelly Bean, an Up intent for targetViewType is built. If the parent must be
            // recreated in a new task, a task stack is started and this activity finishes;
            // otherwise it navigates up to the existing parent.
            if (Build.VERSION.SdkInt < BuildVersionCodes.JellyBean)
            {
                var upIntent = new Intent(this, targetViewType);
                if (NavUtils.ShouldUpRecreateTask(this, upIntent))
                {
                    Android.Support.V4.App.TaskStackBuilder.From(this)
                        .AddNextIntent(new Intent(this, targetViewType))
                        .AddNextIntent(upIntent)
                        .StartActivities();
                    Finish();
                }
                else
                {
                    NavUtils.NavigateUpTo(this, upIntent);
                }
            }
            else
            {
                // From Jelly Bean on, the parent declared for this activity in the manifest is
                // used, and targetViewType is ignored.
                NavUtils.NavigateUpFromSameTask(this);
            }
            // Returns true on every branch.
            return true;
        }
    }
}
