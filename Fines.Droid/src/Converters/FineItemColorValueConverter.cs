/*
 * Maps a fine item's discounted flag to its text color, grey (RGB 114, 114, 114) when true and
 * black otherwise.
 */
using System.Globalization;
using Android.Graphics;
using MvvmCross.Platform.Converters;
using System;

namespace Fines.Droid.Converters
{
    public class FineItemColorValueConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool isDiscounted, Type targetType, object parameter, CultureInfo culture)
        {
            if (isDiscounted)
            {
                // Same grey that FineStatusColorValueConverter uses for its default and discount
                // states.
                return Color.Rgb(114, 114, 114);
            }

            return Color.Black;
        }
    }
}
