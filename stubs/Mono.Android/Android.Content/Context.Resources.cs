// Android stand-in: android.content.Context's resources (the app's) and styled attributes (no styles are applied).
using Android.Content.Res;
using Android.Util;

namespace Android.Content
{
    public abstract partial class Context
    {
        /// <summary>
        /// Every overload here ignores its arguments and returns an empty array, whereas Android
        /// resolves the attributes from the theme.
        /// </summary>
        public virtual Resources Resources => Resources.Current;

        public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray();

        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) => new TypedArray();

        public TypedArray ObtainStyledAttributes(int resid, int[] attrs) => new TypedArray();

        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray();
    }
}
