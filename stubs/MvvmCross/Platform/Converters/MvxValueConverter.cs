// Replacement for MvvmCross 4's untyped converter base: subclasses override Convert (and ConvertBack).
using System;
using System.Globalization;

namespace MvvmCross.Platform.Converters
{
    public abstract class MvxValueConverter : IMvxValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
