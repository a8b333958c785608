// Android stand-in: android.app.Service, a component that is a Context.
using Android.Content;

namespace Android.App
{
    public abstract class Service : ContextWrapper
    {
        protected Service()
        {
        }
    }
}
