// Android stand-in: java.util.concurrent.ScheduledExecutorService, a type only.
namespace Java.Util.Concurrent
{
    public interface IScheduledExecutorService : IExecutorService
    {
    }
}
