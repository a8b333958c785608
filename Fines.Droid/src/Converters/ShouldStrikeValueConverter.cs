/*
 * Marks a confirm-fine item for strike-through when it has a discount or is disabled.
 */
using System;
using System.Globalization;
using Fines.Core.Models;
using MvvmCross.Platform.Converters;

namespace Fines.Droid.Converters
{
    public class ShouldStrikeValueConverter : MvxValueConverter<ConfirmFineItem, bool>
    {
        protected override bool Convert(ConfirmFineItem value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.HasDiscount || !value.Enabled;
        }
    }
}
