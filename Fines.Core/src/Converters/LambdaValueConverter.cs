/*
 * Wraps a forward delegate and an optional backward delegate as an MvvmCross value converter;
 * targetType, parameter and culture are passed in but ignored.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;

namespace Fines.Core.Converters
{
    class LambdaValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        private readonly Func<TFrom, TTo> _converter;
        private readonly Func<TTo, TFrom> _backConverter;

        /// <summary>
        /// backConverter may be left null when only one direction is needed; ConvertBack then
        /// throws instead of converting.
        /// </summary>
        public LambdaValueConverter(Func<TFrom, TTo> converter, Func<TTo, TFrom> backConverter = null)
        {
            _converter = converter;
            _backConverter = backConverter;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (_converter == null)
            {
                throw new InvalidOperationException("Converter is not defined");
            }
            // The cast throws InvalidCastException if value is not a TFrom, and unboxing a null
            // into a non-nullable value type throws NullReferenceException.
            return _converter((TFrom) value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (_backConverter == null)
            {
                throw new InvalidOperationException("Back converter is not defined");
            }
            return _backConverter((TTo)value);
        }
    }
}
