/*
 * Factory helpers that wrap lambdas in LambdaValueConverter and return them as IMvxValueConverter;
 * OneWay passes only a forward function, and TwoWay also passes a back-conversion function.
 */
using System;
using MvvmCross.Platform.Converters;

namespace Fines.Core.Converters
{
    public static class ValueConverter
    {
        public static IMvxValueConverter OneWay<TFrom, TTo>(Func<TFrom, TTo> converter)
        {
            return new LambdaValueConverter<TFrom, TTo>(converter);
        }

        public static IMvxValueConverter TwoWay<TFrom, TTo>(Func<TFrom, TTo> converter, Func<TTo, TFrom> backConverter)
        {
            return new LambdaValueConverter<TFrom, TTo>(converter, backConverter);
        }
    }
}
