/*
 * Adds Context extension overloads that mirror the four ObtainStyledAttributes overloads. Each
 * forwards its arguments unchanged and wraps the returned TypedArray in a DisposableTypedArray, so
 * callers can hold it in a using block.
 */
using Android.Content;
using Android.Util;

namespace Fines.Droid.Helpers
{
    public static class ContextExtensions
    {
        public static DisposableTypedArray ObtainDisposableStyledAttributes(this Context ctx, int[] attrs)
        {
            return new DisposableTypedArray(ctx.ObtainStyledAttributes(attrs));
        }

        public static DisposableTypedArray ObtainDisposableStyledAttributes(this Context ctx, IAttributeSet set, int[] attrs)
        {
            return new DisposableTypedArray(ctx.ObtainStyledAttributes(set, attrs));
        }

        public static DisposableTypedArray ObtainDisposableStyledAttributes(this Context ctx, int resid, int[] attrs)
        {
            return new DisposableTypedArray(ctx.ObtainStyledAttributes(resid, attrs));
        }

        /// <summary>
        /// defStyleAttr and defStyleRes are the theme attribute and style resource that Android
        /// falls back to for attributes the set does not supply.
        /// </summary>
        public static DisposableTypedArray ObtainDisposableStyledAttributes(this Context ctx, IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
        {
            return new DisposableTypedArray(ctx.ObtainStyledAttributes(set, attrs, defStyleAttr, defStyleRes));
        }

    }
}
