/*
 * Runs the Android value converters on sample values and checks the text, colours and flags they
 * give for fine lists, fine details and the payment confirmation. Each test builds a converter,
 * passes it a FineItem, a status, a count, a price, a date or a ConfirmFineItem through the
 * Convert helper, and compares the result with the expected string or Color.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.Graphics;
using Android.OS;
using Fines.Core.Models;
using Fines.Core.ViewModels.FineDetails;
using Fines.Data.Models;
using Fines.Droid.Converters;
using MvvmCross.Platform.Converters;
using Xunit;

namespace Fines.Tests.Droid
{
    [Collection("Android")]
    public class ConverterTests : DroidTest
    {
        private static readonly Color Grey = Color.Rgb(114, 114, 114);

        /// <summary>
        /// Calls the converter with the invariant culture and object as the target type, so results
        /// do not depend on the machine's locale.
        /// </summary>
        private static object Convert(IMvxValueConverter converter, object value, object parameter = null)
        {
            return converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds a fine of 500 dated 5 March 2016 that varies only in status, overdue, discount,
        /// discount days and days left; the other arguments are fixed.
        /// </summary>
        private static FineItem Fine(FineStatus status, bool overdue = false, bool discount = false, int? discountDays = null, int? daysLeft = null)
        {
            return new FineItem(1, 500m, new DateTime(2016, 3, 5), status, overdue, discount, discountDays, null, daysLeft, true, false, false, ids => { });
        }

        [Fact]
        public void StatusTexts()
        {
            var statusText = new FineStatusValueConverter();
            // The order of these cases shows the precedence: overdue wins even with a discount, a
            // discount wins over days left, and days left gives text only when it is set.
            Assert.Equal("просрочен", Convert(statusText, Fine(FineStatus.NotPaid, overdue: true, discount: true, discountDays: 3)));
            Assert.Equal("скидка 3 дня", Convert(statusText, Fine(FineStatus.NotPaid, discount: true, discountDays: 3, daysLeft: 10)));
            Assert.Equal("остался 1 дн.", Convert(statusText, Fine(FineStatus.NotPaid, daysLeft: 1)));
            Assert.Equal("осталось 3 дн.", Convert(statusText, Fine(FineStatus.NotPaid, daysLeft: 3)));
            Assert.Equal("", Convert(statusText, Fine(FineStatus.NotPaid)));
            Assert.Equal("оплачен", Convert(statusText, Fine(FineStatus.Paid)));
            Assert.Equal("погашен", Convert(statusText, Fine(FineStatus.Redeemed)));

            var statuses = new[] { FineInfoStatus.NotPaidNormal, FineInfoStatus.Overdue, FineInfoStatus.Paid, FineInfoStatus.Redeemed };
            Assert.Equal(new object[] { "-", "просрочен", "оплачен", "погашен" }, statuses.Select(s => Convert(new StatusTextValueConverter(), s)));
            // 0, 1, 3 and 11 cover the Russian plural forms; 11 takes the same ending as 0, not
            // the one used for 1.
            Assert.Equal(new object[] { "нет штрафов", "1 штраф", "3 штрафа", "11 штрафов" }, new[] { 0, 1, 3, 11 }.Select(n => Convert(new PaidGroupTagValueConverter(), n)));
        }

        [Fact]
        public void StatusColours()
        {
            var statusColour = new FineStatusColorValueConverter();
            Assert.Equal(Color.Rgb(255, 58, 46), Convert(statusColour, Fine(FineStatus.NotPaid, overdue: true, discount: true)));
            // Without overdue, a discount alone leaves the fine grey.
            Assert.Equal(Grey, Convert(statusColour, Fine(FineStatus.NotPaid, discount: true)));
            Assert.Equal(Color.Rgb(255, 149, 1), Convert(statusColour, Fine(FineStatus.Paid)));
            Assert.Equal(Grey, Convert(statusColour, Fine(FineStatus.Redeemed)));
            Assert.Equal(Grey, Convert(new FineItemColorValueConverter(), true));
            Assert.Equal(Color.Black, Convert(new FineItemColorValueConverter(), false));

            var statuses = new[] { FineInfoStatus.NotPaidNormal, FineInfoStatus.Overdue, FineInfoStatus.Paid, FineInfoStatus.Redeemed };
            var colours = new object[] { Color.Black, new Color(255, 59, 48), new Color(255, 149, 1), new Color(146, 146, 146) };
            Assert.Equal(colours, statuses.Select(s => Convert(new StatusColorValueConverter(), s)));
        }

        [Fact]
        public void PricesShowTheRubleSignFromApi21()
        {
            var price = new PriceValueConverter();
            // API 21 (Lollipop) and up show the ruble sign; Kitkat gets a short suffix instead.
            // DroidTest.Dispose restores the API level.
            Build.VERSION.SdkInt = BuildVersionCodes.Lollipop;
            Assert.Equal("1500₽", Convert(price, 1500));
            Build.VERSION.SdkInt = BuildVersionCodes.Kitkat;
            Assert.Equal("1500р.", Convert(price, 1500));
            Assert.Equal("", Convert(price, null));
        }

        [Fact]
        public void DatesAndStrikeThrough()
        {
            var date = new DateTime(2016, 3, 5, 14, 7, 0);
            Assert.Equal("5 мар 2016", Convert(new FormatDateValueConverter(), date));
            // The parameter is appended to the date format, so the time follows the date.
            Assert.Equal("5 мар 2016 в 14:07", Convert(new FormatDateValueConverter(), date, " в HH:mm"));

            var strike = new ShouldStrikeValueConverter();
            // Strike-through is set when the fifth argument, the second amount, is given, or when
            // it is null and the sixth argument is false.
            Assert.True((bool)Convert(strike, new ConfirmFineItem(1, date, "188", 500m, 250m, true, false)));
            Assert.True((bool)Convert(strike, new ConfirmFineItem(1, date, "188", 500m, null, false, false)));
            Assert.False((bool)Convert(strike, new ConfirmFineItem(1, date, "188", 500m, null, true, false)));
        }
    }
}
