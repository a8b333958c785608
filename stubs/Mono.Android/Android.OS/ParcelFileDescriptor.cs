// Android stand-in: android.os.ParcelFileDescriptor, a file descriptor that can be closed with an error.
namespace Android.OS
{
    public class ParcelFileDescriptor : Java.Lang.Object
    {
        public void CloseWithError(string msg)
        {
            Dispose();
        }
    }
}
