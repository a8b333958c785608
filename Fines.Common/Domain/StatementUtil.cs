using System;
using System.Linq;
using System.Text.RegularExpressions;
using Fines.Common.Formatting;

namespace Fines.Common.Domain
{
    /// <summary>
    /// A traffic-police statement (постановление) number and the payment UIN (УИН) it is paid by.
    /// </summary>
    public static class StatementUtil
    {
        const string Letters = NumberFormatter.Letters;

        // 77АА1234567: region, series, seven digits, as printed on a paper statement.
        static readonly Regex PaperStatement = new Regex("^(\\d{2})([" + Letters + "])([" + Letters + "])(\\d{7})$");

        /// <summary>
        /// Upper case, no blanks or dashes, Latin look-alikes as Cyrillic letters.
        /// </summary>
        public static string NormalizeStatementNumber(string statementNumber)
        {
            return NumberFormatter.Normalize(statementNumber);
        }

        /// <summary>
        /// The UIN of a statement, or null when the number is neither a UIN nor a paper statement
        /// number. A number of 20 or 25 digits (camera statements) is its own UIN. A paper statement
        /// 77АА1234567 of a date in 2016 becomes "1881" + region + each series letter's place among
        /// the twelve (01-12) + the year's last two digits + the seven digits + a check digit: 20 digits.
        /// </summary>
        public static string ConvertToUin(string statementNumber, DateTime date)
        {
            if (string.IsNullOrEmpty(statementNumber))
                return null;
            if ((statementNumber.Length == 20 || statementNumber.Length == 25) && statementNumber.All(c => c >= '0' && c <= '9'))
                return statementNumber;
            var paper = PaperStatement.Match(statementNumber);
            if (!paper.Success)
                return null;
            var uin = "1881" + paper.Groups[1].Value
                + (Letters.IndexOf(paper.Groups[2].Value[0]) + 1).ToString("00")
                + (Letters.IndexOf(paper.Groups[3].Value[0]) + 1).ToString("00")
                + (date.Year % 100).ToString("00") + paper.Groups[4].Value;
            return uin + CheckDigit(uin);
        }

        /// <summary>
        /// The payment identifier's check digit: digits weighted 1 to 10 in turn, modulo 11; a
        /// result of 10 is tried again with the weights moved on by two, and a second 10 gives 0.
        /// </summary>
        static int CheckDigit(string digits)
        {
            for (var shift = 0; shift <= 2; shift += 2)
            {
                var sum = digits.Select((c, i) => (c - '0') * ((i + shift) % 10 + 1)).Sum() % 11;
                if (sum < 10)
                    return sum;
            }
            return 0;
        }
    }
}
