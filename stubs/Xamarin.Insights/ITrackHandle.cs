// Stand-in for the Insights SDK: a timed event's handle.
namespace Xamarin
{
    public interface ITrackHandle
    {
        void Start();

        void Stop();
    }
}
