/*
 * Turns a fine count into a group label: the count plus the noun form that Plural picks for it.
 * Zero gets a fixed no-fines label.
 */
using MvvmCross.Platform.Converters;
using System;
using System.Globalization;
using Fines.Common.Extensions;

namespace Fines.Droid.Converters
{
    public class PaidGroupTagValueConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int count, Type targetType, object parameter, CultureInfo culture)
        {
            // Negative counts take the plural branch, because only exactly zero is special-cased.
            return count != 0 ? $"{count} {StringExtensions.Plural(count, "штраф", "штрафа", "штрафов")}" : "нет штрафов";
        }
    }
}
