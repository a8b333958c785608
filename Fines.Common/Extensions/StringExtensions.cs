using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fines.Common.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// On each line, drops the leading blanks and the margin character after them; lines
        /// without the margin stay as they are.
        /// </summary>
        public static string StripMargin(this string s, char margin)
        {
            return Regex.Replace(s, @"^[ \t]*" + Regex.Escape(margin.ToString()), "", RegexOptions.Multiline);
        }

        /// <summary>
        /// The Russian plural form for n: one (1, 21, 101), few (2-4, 22-24) or many (0, 5-20, 25).
        /// A null form gives an empty word.
        /// </summary>
        public static string Plural(int n, string one, string few, string many)
        {
            n = Math.Abs(n);
            var form = n % 10 == 1 && n % 100 != 11 ? one
                : n % 10 >= 2 && n % 10 <= 4 && (n % 100 < 12 || n % 100 > 14) ? few
                : many;
            return form ?? "";
        }

        /// <summary>
        /// The genitive form after a count ("1 штрафа", "5 штрафов"): the first for 1, 21, 31..., the second otherwise.
        /// </summary>
        public static string Plural(this int n, string form1, string form2)
        {
            n = Math.Abs(n);
            return n % 10 == 1 && n % 100 != 11 ? form1 : form2;
        }

        /// <summary>
        /// The device secret as the user reads it to support: upper case, in groups of four.
        /// </summary>
        public static string FormatMobileDeviceId(this string secret)
        {
            if (string.IsNullOrEmpty(secret))
                return "";
            var id = secret.ToUpperInvariant();
            return string.Join("-", Enumerable.Range(0, (id.Length + 3) / 4).Select(i => id.Substring(i * 4, Math.Min(4, id.Length - i * 4))));
        }
    }
}
