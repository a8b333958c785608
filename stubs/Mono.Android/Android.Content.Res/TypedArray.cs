// Android stand-in: android.content.res.TypedArray; the app only recycles the ones it obtains (styles are not applied here).
namespace Android.Content.Res
{
    public class TypedArray : Java.Lang.Object
    {
        internal TypedArray()
        {
        }

        // Nothing is pooled here, so there is nothing to give back.
        public void Recycle()
        {
        }
    }
}
