/*
 * Main activity that hosts a navigation drawer and one content region for fragments. It registers
 * itself with the multi-region presenter when constructed and as the menu-position controller in
 * OnCreate, so other code can place fragments here and check menu rows. OnSaveInstanceState saves
 * the checked row to the activity's private preferences. OnResume reads that row back and executes
 * its command to reload the page. The nested drawer toggle shows a fixed title while the drawer is
 * open and logs how the menu was opened.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.Yandex.Metrica;
using Fines.Core.Abstractions;
using Fines.Core.Analytics;
using Fines.Core.Models;
using Fines.Core.Services;
using Fines.Droid.CustomControls;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;

namespace Fines.Droid.Views
{
    [Activity(Label = "", Theme = "@style/FinesTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MenuView : MvxActionBarActivity, IMultiRegionHost, IMenuPositionController
    {
        public const string FullPathName = "fines.droid.views.MenuView";

        private DrawerLayout _drawerLayout;
        private BindableGroupListView _lv;
        private Android.Support.Design.Widget.NavigationView _navigationView;
        /// <summary>
        /// Last checked menu row. It starts at row 1 and is overwritten from preferences on every
        /// resume.
        /// </summary>
        private int _menuPosition = 1;//показывать штрафы

        private static bool _rateHandlersAdded;

        public MenuView()
        {
            // Registration happens at construction, before OnCreate has set any layout.
            Mvx.Resolve<IMultiRegionPresenter>().RegisterMultiRegionHost(this);
        }

        /// <summary>
        /// The list is looked up on the first call and then cached, so the first call must come
        /// after SetContentView has run.
        /// </summary>
        public void SetMenuPosition(int position)
        {
            if (_lv == null)
            {
                _lv = FindViewById<BindableGroupListView>(Resource.Id.lvMenuItems);
            }
            _lv.SetItemChecked(position, true);
        }

        /// <summary>
        /// Goes to the two-argument overload with back stack enabled. That overload still skips the
        /// back stack when the region holds no MvxFragment yet.
        /// </summary>
        public void Show(MvxFragment fragment)
        {
            Show(fragment, true);
        }
        public void CloseViewModel(IMvxViewModel viewModel)
        {
        }

        public void CloseAll()
        {
        }

        public void HideNavigation()
        {
            _drawerLayout?.CloseDrawer(GravityCompat.Start);
        }

        protected override void OnCreate(Bundle bundle)
        {
            this.OverridePendingTransition(Android.Resource.Animation.FadeIn, Android.Resource.Animation.FadeOut);
            base.OnCreate(bundle);

            this.SetContentView(Resource.Layout.MenuLayout);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.SetTitleTextColor(Color.White);
            SetSupportActionBar(toolbar);

            _navigationView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.navigation_view);

            _drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerLayout);
            // Both content-description strings are app_name. The toggle links the drawer to the
            // toolbar's navigation button.
            var drawerToggle = new CustomDrawerToggle(this, _drawerLayout, toolbar, Resource.String.app_name, Resource.String.app_name);
            _drawerLayout.SetDrawerListener(drawerToggle);
            // The drawer shadow is set explicitly only below Lollipop.
            if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
            {
                _drawerLayout.SetDrawerShadow(Resource.Drawable.navigation_drawer_shadow, (int)GravityFlags.Start);
            }
            // SyncState makes the toggle indicator match the drawer's current open or closed
            // state.
            drawerToggle.SyncState();

            // The factory returns this instance, so after every OnCreate, resolving
            // IMenuPositionController yields the most recently created MenuView.
            Mvx.RegisterType<IMenuPositionController>(() => this);

            // These handlers are added to the AppRater singleton only once per process, so a
            // re-created activity does not log each event again.
            if (!_rateHandlersAdded)
            {
                _rateHandlersAdded = true;
                AppRater.Instance.DidPromptForRating += (sender, args) =>
                {
                    Tracker.LogEvent("Rate.Prompted");
                };
                AppRater.Instance.UserDidAttemptToRateApp += (sender, e) =>
                {
                    Tracker.LogEvent("Rate.Accepted");
                    Tracker.LogEvent("Rate.UserAnswered", new Dictionary<string, object> { { "Type", "Accepted" } });
                };
                AppRater.Instance.UserDidDeclineToRateApp += (sender, e) =>
                {
                    Tracker.LogEvent("Rate.Declined");
                    Tracker.LogEvent("Rate.UserAnswered", new Dictionary<string, object> { { "Type", "Declined" } });
                };
                AppRater.Instance.UserDidRequestReminderToRateApp += (sender, e) =>
                {
                    Tracker.LogEvent("Rate.Later");
                    Tracker.LogEvent("Rate.UserAnswered", new Dictionary<string, object> { { "Type", "Later" } });
                };
            }
            // Unlike the handler setup above, Run is called on every OnCreate.
            AppRater.Instance.Run(this);
            // Checks row 1 at startup; OnResume then replaces this with the saved row.
            SetMenuPosition(1);
        }

        /// <summary>
        /// Сохраняем состояние страницы
        /// </summary>
        /// <param name="outState"></param>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            var editor = this.GetPreferences(FileCreationMode.Private)
                .Edit();
            // Only rows below 7 are saved. A checked row of 7 or more leaves the earlier saved
            // value and _menuPosition unchanged.
            if (_lv.CheckedItemPosition < 7)
            {
                editor.PutInt("menu_item", _lv.CheckedItemPosition);
                // Commit writes synchronously, so the row is stored before this method returns.
                editor.Commit();
                _menuPosition = _lv.CheckedItemPosition;
            }
        }

        protected override void OnStart()
        {
            base.OnStart();
            // A true "fromService" extra triggers a fine update and a notification event on every
            // start of this activity, not only the first.
            if (Intent.GetBooleanExtra("fromService", false))
            {
                Mvx.Resolve<IFineUpdaterService>().Update();
                Tracker.LogEvent("Notifications.ReceivedRemote");
            }
        }

        protected override void OnResume()
        {
            // The page is restored before base.OnResume, so the base class's Metrica resume report
            // comes after the page command runs.
            RestorePage();
            base.OnResume();
        }

        private void RestorePage()
        {
            //Восстанавливаем страницу
            var preferences = this.GetPreferences(FileCreationMode.Private);
            // Defaults to row 1 when no row has been saved yet.
            _menuPosition = preferences.GetInt("menu_item", 1);
            SetMenuPosition(_menuPosition);
            // The saved row indexes the flattened items. For example, a saved 3 takes the fourth
            // FlatItem and executes its MenuItem's command, which shows that page.
            var flatItem = _lv.ItemsSource.OfType<BindableGroupListAdapter.FlatItem>().ElementAt(_menuPosition);
            if (flatItem != null)
            {
                (flatItem.Item as MenuItem).Command.Execute();
            }
        }

        #region show fragments

        /// <summary>
        /// Places a fragment in the single ContentLayout region.
        /// </summary>
        protected void Show(MvxFragment fragment, bool backStack)
        {
            const int id = Resource.Id.ContentLayout;
            var ft = SupportFragmentManager.BeginTransaction();
            // If an MvxFragment already occupies the region, it is replaced, and the transaction
            // goes on the back stack when backStack is true. Otherwise the fragment is added with
            // no back-stack entry, so Back from the first page does not pop to an empty region.
            if (SupportFragmentManager.FindFragmentById(id) is MvxFragment)
            {
                ft.Replace(id, fragment);
                if (backStack)
                {
                    ft.AddToBackStack(null);
                }
            }
            else
            {
                ft.Add(id, fragment);

            }
            ft.Commit();
        }

        #endregion

        #region CustomDrawerToggle

        /// <summary>
        /// Drawer toggle that shows a fixed menu title while the drawer is open and restores the
        /// page title when it closes. It logs each opening once, either as a swipe or as a
        /// navigation-button tap.
        /// </summary>
        private class CustomDrawerToggle : ActionBarDrawerToggle
        {
            private const string _name = "Штрафы ГИБДД";
            private readonly Activity _activity;
            private readonly DrawerLayout _drawerLayout;
            /// <summary>
            /// Set by the first drag and cleared when the drawer next settles from open. It stops a
            /// drag-opened menu from also being logged as a button open.
            /// </summary>
            private bool _isOpenBySwipe;
            /// <summary>
            /// Activity title saved as the drawer starts to open.
            /// </summary>
            private string _title;

            public CustomDrawerToggle(Activity activity,
                                    DrawerLayout drawerLayout,
                                    Android.Support.V7.Widget.Toolbar toolbar,
                                    int openDrawerContentDescRes,
                                    int closeDrawerContentDescRes)
                : base(activity, drawerLayout, toolbar, openDrawerContentDescRes, closeDrawerContentDescRes)
            {
                _activity = activity;
                _drawerLayout = drawerLayout;
                _isOpenBySwipe = false;
            }

            public override void OnDrawerStateChanged(int newState)
            {
                base.OnDrawerStateChanged(newState);
                // Only the first drag state in an open–close cycle logs a Swipe; later drag states
                // are ignored until the flag is cleared.
                if (newState == DrawerLayout.StateDragging && !_isOpenBySwipe)
                {
                    Tracker.LogEvent("Navigation.ViewMenu", new Dictionary<string, object> { { "Type", "Swipe" } });
                    _isOpenBySwipe = true;
                }
                if (newState == DrawerLayout.StateSettling)
                {
                    // Settling while the drawer is still closed means it is starting to open. For
                    // example, a button tap goes straight to settling with the flag false, so it
                    // logs NavButton.
                    if (!_drawerLayout.IsDrawerOpen(GravityCompat.Start))
                    {
                        _title = _activity.Title;
                        _activity.Title = _name;
                        if (!_isOpenBySwipe)
                        {
                            Tracker.LogEvent("Navigation.ViewMenu", new Dictionary<string, object> { { "Type", "NavButton" } });
                        }
                    }
                    else
                    {
                        // The saved title is restored only if the title is still the menu name, so
                        // a title changed while the menu was open is kept.
                        if (_activity.Title.Equals(_name))
                        {
                            _activity.Title = _title;
                        }
                        _isOpenBySwipe = false;
                    }
                }
            }
        }
        #endregion
    }
}
