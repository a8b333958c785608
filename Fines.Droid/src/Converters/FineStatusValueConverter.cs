/*
 * Builds the Russian status label for a fine. It follows the same check order as
 * FineStatusColorValueConverter: overdue first, then discount, then days left. Word forms that
 * agree with the day count come from StringExtensions.Plural.
 */
using System;
using System.Globalization;
using Fines.Core.Models;
using Fines.Data.Models;
using MvvmCross.Platform.Converters;
using Fines.Common.Extensions;

namespace Fines.Droid.Converters
{
    public class FineStatusValueConverter : MvxValueConverter<FineItem>
    {
        protected override object Convert(FineItem f, Type targetType, object parameter, CultureInfo culture)
        {

            if (f.Status == FineStatus.NotPaid)
            {
                if (f.IsOutOfDate)
                {
                    return "просрочен";
                }

                // The discount label needs both the flag and a day count. A discounted fine with
                // no count falls through to the days-left check.
                if (f.HasDiscount && f.DaysUntilDiscountExpires.HasValue)
                {
                    return $"скидка {f.DaysUntilDiscountExpires.Value} {StringExtensions.Plural(f.DaysUntilDiscountExpires.Value, "день", "дня", "дней")}";
                }

                if (f.DaysLeftToPay != null)
                {
                    // Plural gets null as its third form here, so the verb form for that case
                    // depends on how Plural handles a null form.
                    return $"{StringExtensions.Plural(f.DaysLeftToPay.Value, "остался", "осталось", null)} {f.DaysLeftToPay.Value} дн.";
                }
            }
            else if (f.Status == FineStatus.Paid)
            {
                return "оплачен";
            }
            else
            {
                // Every status other than NotPaid and Paid gets this same label.
                return "погашен";
            }

            // Reached only by unpaid fines that are not overdue, have no usable discount count and
            // have no days left.
            return string.Empty;

        }
    }
}
