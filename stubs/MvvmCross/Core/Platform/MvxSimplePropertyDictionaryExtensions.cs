// Replacement for MvvmCross 4's navigation-parameter conversion: an object's simple properties to
// strings and back (string, int, long, bool, decimal and enums; invariant culture).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MvvmCross.Core.Platform
{
    public static class MvxSimplePropertyDictionaryExtensions
    {
        public static IDictionary<string, string> ToSimplePropertyDictionary(this object input)
        {
            if (input == null)
                return new Dictionary<string, string>();
            var dictionary = input as IDictionary<string, string>;
            if (dictionary != null)
                return dictionary;
            return input.GetType().GetProperties()
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType))
                .ToDictionary(p => p.Name, p => Convert.ToString(p.GetValue(input), CultureInfo.InvariantCulture));
        }

        public static bool IsSimple(Type type)
        {
            // Accepts fewer types than MvvmCross's own parser, which also takes double and Guid.
            return type == typeof(string) || type == typeof(int) || type == typeof(long) || type == typeof(bool)
                || type == typeof(decimal) || type.IsEnum;
        }

        /// <summary>A null value gives the type's default.</summary>
        public static object Parse(Type type, string value)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsEnum)
                return Enum.Parse(type, value, true);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
