// Android stand-in: the support library's ActionBarDrawerToggle; tapping the toolbar (its navigation button here)
// opens or closes the drawer.
using Android.App;
using Android.Support.V4.Widget;
using Android.Views;

namespace Android.Support.V7.App
{
    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, Android.Support.V7.Widget.Toolbar toolbar,
            int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            if (toolbar != null)
                toolbar.Click += (sender, e) =>
                {
                    if (drawerLayout.IsDrawerOpen(GravityCompat.Start)) drawerLayout.CloseDrawer(GravityCompat.Start);
                    else drawerLayout.OpenDrawer(GravityCompat.Start);
                };
        }

        // The stand-in draws no drawer indicator to sync.
        public void SyncState()
        {
        }

        public virtual void OnDrawerClosed(View drawerView)
        {
        }

        public virtual void OnDrawerOpened(View drawerView)
        {
        }

        public virtual void OnDrawerSlide(View drawerView, float slideOffset)
        {
        }

        public virtual void OnDrawerStateChanged(int newState)
        {
        }
    }
}
