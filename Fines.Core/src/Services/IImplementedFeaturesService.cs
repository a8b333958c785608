/*
 * Flags whether the welcome screen, walkthrough and walkthrough update exist.
 */
namespace Fines.Core.Services
{
    public interface IImplementedFeaturesService
    {
        bool IsWelcomeScreenImplemented { get; }
        bool IsWalkthroughImplemented { get; }
        bool IsWalkthroughUpdateImplemented { get; }
    }
}
