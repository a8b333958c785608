// Android stand-in: Android.Runtime.ResourceIdManager; the ids in the Resource classes are final here, so
// there is nothing to update.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
