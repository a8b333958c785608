/*
 * Cuts an icon file name at its first dot to get a drawable name, so "car.png" becomes "car". Null
 * passes through as null.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace Fines.Droid.Converters
{
    public class IconNameToDrawableNameValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.Split('.')[0];
        }
    }
}
