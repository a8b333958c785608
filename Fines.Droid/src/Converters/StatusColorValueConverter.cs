/*
 * Turns a fine's detail status into a text colour and a label, and inverts boolean bindings. Each
 * converter is stateless and works alone; both switches end in a fixed fallback, so a status with
 * no case shows black and "-".
 */
using System;
using System.Globalization;
using Android.Graphics;
using Fines.Core.ViewModels.FineDetails;
using MvvmCross.Platform.Converters;

namespace Fines.Droid.Converters
{
    public class StatusColorValueConverter : MvxValueConverter<FineInfoStatus, Color>
    {
        protected override Color Convert(FineInfoStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            // Paid is orange, redeemed grey and overdue red; any other status falls back to black.
            switch (value)
            {
                case FineInfoStatus.Paid:
                    // This is the same orange as the paid colour in FineStatusColorValueConverter,
                    // so paid fines look alike in the list and the details.
                    return new Color(255, 149, 1); // FF 95 01
                case FineInfoStatus.Redeemed:
                    return new Color(146, 146, 146); // 92 92 92
                case FineInfoStatus.Overdue:
                    return new Color(255, 59, 48);
                default:
                    return Color.Black;
            }
        }
    }

    public class StatusTextValueConverter : MvxValueConverter<FineInfoStatus>
    {
        /// <summary>
        /// Paid, Redeemed and Overdue have their words; any other status shows "-".
        /// </summary>
        protected override object Convert(FineInfoStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            // These words match the ones FineStatusValueConverter gives for the same cases, so
            // list and details read alike.
            switch (value)
            {
                case FineInfoStatus.Paid:
                    return "оплачен";
                case FineInfoStatus.Redeemed:
                    return "погашен";
                case FineInfoStatus.Overdue:
                    return "просрочен";
                default:
                    return "-";
            }
        }
    }

    /// <summary>
    /// Inverts a boolean binding.
    /// </summary>
    public class NotValueConverter : MvxValueConverter<bool, bool>
    {
        protected override bool Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            // For example, true gives false, so a view can be shown while a flag is false.
            return !value;
        }
    }
}
