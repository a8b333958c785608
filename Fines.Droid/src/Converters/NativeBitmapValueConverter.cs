using System;
using System.Globalization;
using Android.Graphics;
using MvvmCross.Platform.Converters;
using Splat;

namespace Fines.Droid.Converters
{
    /// <summary>
    /// A downloaded photo (Splat bitmap, the image file's bytes) as an Android bitmap for an
    /// ImageView; null while it is not loaded or when it cannot be decoded.
    /// </summary>
    public class NativeBitmapValueConverter : MvxValueConverter<IBitmap, Bitmap>
    {
        protected override Bitmap Convert(IBitmap value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? null : BitmapFactory.DecodeByteArray(value.Bytes, 0, value.Bytes.Length);
        }
    }
}
