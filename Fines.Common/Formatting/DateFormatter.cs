/*
 * Formats a date as its day number, a three-letter Russian month name and its year.
 */
using System;

namespace Fines.Common.Formatting
{
    public static class DateFormatter
    {
        static readonly string[] Months = { "янв", "фев", "мар", "апр", "мая", "июн", "июл", "авг", "сен", "окт", "ноя", "дек" };

        /// <summary>
        /// "5 мар 2016".
        /// </summary>
        public static string ToRussianShortDate(DateTime date)
        {
            // Month runs from 1 to 12, so subtracting one indexes Months: 5 March 2016 gives index
            // 2, "мар".
            return $"{date.Day} {Months[date.Month - 1]} {date.Year}";
        }
    }
}
