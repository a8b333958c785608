// Replacement for MvvmCross 4's value converter interface.
using System;
using System.Globalization;

namespace MvvmCross.Platform.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
