// Replacement for MvvmCross 4's converter base typed by its source: the value is cast to TFrom.
using System;
using System.Globalization;

namespace MvvmCross.Platform.Converters
{
    public abstract class MvxValueConverter<TFrom> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert((TFrom)value, targetType, parameter, culture);
        }

        protected virtual object Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
