/*
 * Picks the status color for a fine from its Status and flags. Unpaid fines are checked in a fixed
 * order, overdue before discount before days left, so the first matching flag wins. Paid fines get
 * orange, and everything else falls back to grey.
 */
using System;
using System.Globalization;
using Android.Graphics;
using Fines.Core.Models;
using Fines.Data.Models;
using MvvmCross.Platform.Converters;

namespace Fines.Droid.Converters
{
    public class FineStatusColorValueConverter : MvxValueConverter<FineItem, Color>
    {
        protected override Color Convert(FineItem f, Type targetType, object parameter, CultureInfo culture)
        {
            var mDefaultColor = Color.Rgb(114, 114, 114);
            var mOutOfDateColor = Color.Rgb(255, 58, 46);
            var mPaidColor = Color.Rgb(255, 149, 1);
            // Equal to the default grey, so a discount only changes the color relative to the
            // overdue red.
            var mHasDiscountColor = Color.Rgb(114, 114, 114);

            // Because the overdue check comes first, a fine that is both overdue and discounted
            // shows red, not grey.
            if (f.Status == FineStatus.NotPaid)
            {
                if (f.IsOutOfDate)
                {
                    return mOutOfDateColor;
                }

                if (f.HasDiscount)
                {
                    return mHasDiscountColor;
                }

                // This branch returns the same grey as the fallback below, so a non-null
                // DaysLeftToPay does not change the color.
                if (f.DaysLeftToPay != null)
                {
                    return mDefaultColor;
                }
            }
            else if (f.Status == FineStatus.Paid)
            {
                return mPaidColor;
            }

            // Reached by new fines with no overdue flag, no discount and no days left, and by
            // every status other than NotPaid or Paid.
            return mDefaultColor;
        }
    }
}
