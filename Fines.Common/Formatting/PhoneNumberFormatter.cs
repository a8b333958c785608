using System.Linq;

namespace Fines.Common.Formatting
{
    public static class PhoneNumberFormatter
    {
        /// <summary>
        /// A Russian number (ten digits, or eleven beginning with 7 or 8) as "+7 (495) 123-45-67";
        /// anything else, null included, as it was given.
        /// </summary>
        public static string FormatPhoneNumber(string phone)
        {
            var digits = new string((phone ?? "").Where(char.IsDigit).ToArray());
            if (digits.Length == 11 && (digits[0] == '7' || digits[0] == '8'))
                digits = digits.Substring(1);
            if (digits.Length != 10)
                return phone;
            return $"+7 ({digits.Substring(0, 3)}) {digits.Substring(3, 3)}-{digits.Substring(6, 2)}-{digits.Substring(8, 2)}";
        }
    }
}
