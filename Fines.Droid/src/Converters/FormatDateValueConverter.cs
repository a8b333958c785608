/*
 * Formats a date as a short Russian date through DateFormatter. When the binding's parameter is a
 * format string, the date is also formatted with that pattern and appended.
 */
using System;
using System.Globalization;
using MvvmCross.Platform.Converters;
using Fines.Common.Formatting;

namespace Fines.Droid.Converters
{
    public class FormatDateValueConverter : MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime value, Type targetType, object parameter, CultureInfo culture)
        {
            // A parameter that is missing or not a string yields null here, so only the short date
            // is returned.
            var format = parameter as string;

            return DateFormatter.ToRussianShortDate(value) +
                (string.IsNullOrEmpty(format) ? "" : value.ToString(format));
        }
    }
}
