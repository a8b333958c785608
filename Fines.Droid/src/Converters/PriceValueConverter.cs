/*
 * Appends a currency suffix to any non-null value and returns an empty string for null.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace Fines.Droid.Converters
{
    public class PriceValueConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Android versions before Lollipop get a letter abbreviation instead of the ₽ sign.
            return value == null
                ? string.Empty
                : string.Format(
                    CultureInfo.InvariantCulture,
                    (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.Lollipop) ? $"{value}р." : $"{value}₽");
        }
    }
}
