/*
 * Supplies one shared bool-negating two-way MvvmCross value converter, built lazily on first
 * access to Instance.
 */
using System;
using MvvmCross.Platform.Converters;

namespace Fines.Core.Converters
{
    public static class InverseConverter
    {
        private static readonly Lazy<IMvxValueConverter> _instance = new Lazy<IMvxValueConverter>(() => ValueConverter.TwoWay<bool, bool>(x => !x, x => !x));

        public static IMvxValueConverter Instance => _instance.Value;
    }
}
