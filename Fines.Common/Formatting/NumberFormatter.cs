using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Fines.Common.Formatting
{
    /// <summary>
    /// Russian plate numbers and document numbers (vehicle registration certificate, driver's
    /// licence). Only the twelve Cyrillic letters that look like Latin ones are used on them; Latin
    /// look-alikes typed instead are taken as those letters.
    /// </summary>
    public static class NumberFormatter
    {
        internal const string Letters = "АВЕКМНОРСТУХ";
        const string LatinLookAlikes = "ABEKMHOPCTYX";

        // А123ВС77 or А123ВС777 for a car, 1234АВ77 for a motorcycle.
        static readonly Regex CarNumber = new Regex("^([" + Letters + "])(\\d{3})([" + Letters + "]{2})(\\d{2,3})$");
        static readonly Regex BikeNumber = new Regex("^(\\d{4})([" + Letters + "]{2})(\\d{2,3})$");
        // 77АА101010: region, series (two letters or two digits), six digits.
        static readonly Regex DocumentNumber = new Regex("^\\d{2}[" + Letters + "\\d]{2}\\d{6}$");

        /// <summary>
        /// Upper case, no blanks, Latin look-alikes as Cyrillic letters.
        /// </summary>
        public static string Normalize(string number)
        {
            var sb = new StringBuilder();
            foreach (var c in (number ?? "").ToUpperInvariant().Where(c => !char.IsWhiteSpace(c) && c != '-'))
            {
                var latin = LatinLookAlikes.IndexOf(c);
                sb.Append(latin >= 0 ? Letters[latin] : c);
            }
            return sb.ToString();
        }

        public static bool ValidateAutoNumber(string plate, out string normalizedNumber)
        {
            var number = Normalize(plate);
            var valid = CarNumber.IsMatch(number) || BikeNumber.IsMatch(number);
            normalizedNumber = valid ? number : null;
            return valid;
        }

        public static bool IsBikeNumber(string plate)
        {
            return BikeNumber.IsMatch(Normalize(plate));
        }

        /// <summary>
        /// "А 123 ВС 77" for a car, "1234 АВ 77" for a motorcycle; anything else as it was given.
        /// </summary>
        public static string FormatAutoNumber(string plate)
        {
            var number = Normalize(plate);
            var car = CarNumber.Match(number);
            if (car.Success)
                return string.Join(" ", car.Groups.Cast<Group>().Skip(1).Select(g => g.Value));
            var bike = BikeNumber.Match(number);
            if (bike.Success)
                return string.Join(" ", bike.Groups.Cast<Group>().Skip(1).Select(g => g.Value));
            return plate;
        }

        public static bool ValidateDocumentNumber(string number, out string normalizedNumber)
        {
            var normalized = Normalize(number);
            var valid = DocumentNumber.IsMatch(normalized);
            normalizedNumber = valid ? normalized : null;
            return valid;
        }

        public static bool ValidateDocumentNumber(string number)
        {
            string normalizedNumber;
            return ValidateDocumentNumber(number, out normalizedNumber);
        }

        /// <summary>
        /// "77 АА 101010": groups of two, two and six, also for partial input as it is typed;
        /// formatting a formatted number changes nothing.
        /// </summary>
        public static string FormatDocumentNumber(string number)
        {
            var normalized = Normalize(number);
            if (normalized.Length <= 2)
                return normalized;
            if (normalized.Length <= 4)
                return normalized.Substring(0, 2) + " " + normalized.Substring(2);
            return normalized.Substring(0, 2) + " " + normalized.Substring(2, 2) + " " + normalized.Substring(4);
        }
    }
}
