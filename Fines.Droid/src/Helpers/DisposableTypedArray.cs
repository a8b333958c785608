using System;
using Android.Content.Res;

namespace Fines.Droid.Helpers
{
    /// <summary>
    /// A TypedArray that is recycled when disposed, so styled attributes can be read in a using block.
    /// </summary>
    public class DisposableTypedArray : IDisposable
    {
        private readonly TypedArray _array;

        public DisposableTypedArray(TypedArray array)
        {
            _array = array;
        }

        public void Dispose()
        {
            _array.Recycle();
        }
    }
}
