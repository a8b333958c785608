/*
 * Tells shared code that the welcome screen, walkthrough and walkthrough update exist on Android;
 * each flag is a constant true.
 */
using Fines.Core.Services;

namespace Fines.Droid.Services
{
    public class ImplementedFeaturesService : IImplementedFeaturesService
    {
        public bool IsWelcomeScreenImplemented
        {
            get { return true; }
        }

        public bool IsWalkthroughImplemented
        {
            get { return true; }
        }

        public bool IsWalkthroughUpdateImplemented
        {
            get { return true; }
        }
    }
}
