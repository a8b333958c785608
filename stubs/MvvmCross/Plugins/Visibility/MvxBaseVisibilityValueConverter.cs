// Replacement for the Visibility plugin's converter base: a value of T to an MvxVisibility.
using System;
using System.Globalization;
using MvvmCross.Platform.Converters;
using MvvmCross.Platform.UI;

namespace MvvmCross.Plugins.Visibility
{
    public abstract class MvxBaseVisibilityValueConverter<T> : MvxValueConverter<T, MvxVisibility>
    {
        protected override MvxVisibility Convert(T value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, parameter, culture);
        }

        protected abstract MvxVisibility Convert(T value, object parameter, CultureInfo culture);

        /// <summary>Null is false; a bool is itself; a number is true above zero; a string when not blank; anything else is true.</summary>
        protected static bool IsATrueValue(object value)
        {
            if (value == null)
                return false;
            if (value is bool)
                return (bool)value;
            if (value is int || value is long || value is double || value is decimal)
                return System.Convert.ToDecimal(value, CultureInfo.InvariantCulture) > 0;
            if (value is string)
                return !string.IsNullOrWhiteSpace((string)value);
            return true;
        }
    }
}
