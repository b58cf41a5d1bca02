/*
 * Turns strings into dates, numbers and enum values, reporting failure as DateTimeOffset.MinValue
 * or null instead of throwing. It also floors decimals to a number of places and strips ordinal
 * suffixes. Parsing uses the current culture, and the methods do not depend on one another.
 */
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions
{
    public static class Extension
    {
        public static DateTimeOffset ToDateTimeOffsetUTC(this string input)
        {
            if (DateTimeOffset.TryParse(input, out var result))
            {
                // Converts to offset zero at the same instant, so a value parsed at +08:00 reads
                // eight hours earlier on the clock; input without an offset is taken as local
                // time.
                return result.ToUniversalTime();
            }
            else
            {
                return DateTimeOffset.MinValue;
            }
        }

        public static DateTimeOffset ToDateTimeOffset(this string input)
        {
            if (DateTimeOffset.TryParse(input, out var result))
            {
                return result;
            }
            else
            {
                return DateTimeOffset.MinValue;
            }
        }

        public static int? ToInteger(this string input)
        {
            if (double.TryParse(input, out var result))
            {
                // Parsing as double allows fractions, and Math.Round's default to-even rounding
                // turns 2.5 into 2 and 3.5 into 4.
                return (int)Math.Round(result);
            }
            else
            {
                return null;
            }
        }

        public static decimal? ToDecimal(this string input)
        {
            if (decimal.TryParse(input, out decimal result))
            {
                return result;
            }
            else
            {
                return null;
            }
        }

        public static decimal? ToDecimalWithStyle(this string input)
        {
            // NumberStyles.Any also admits currency symbols, thousands separators and parentheses,
            // so under en-US "(1,234.50)" yields -1234.50.
            if (decimal.TryParse(input, NumberStyles.Any, null, out decimal result))
            {
                return result;
            }
            else
            {
                return null;
            }
        }

        public static decimal? Floor(this decimal? input, int decimalPlaces = 1)
        {
            if (input == null)
            {
                return null;
            }

            // Scales up, floors, then scales back: 2.38 at one place gives 23.8, then 23, then
            // 2.3; negatives round downward, so -2.31 gives -2.4.
            return Math.Floor(input.Value * (decimal)Math.Pow(10, decimalPlaces)) / (decimal)Math.Pow(10, decimalPlaces);
        }

        public static string RemoveDateSuffix(this string dateString)
        {
            if (dateString == null)
            {
                return null;
            }

            // Removes a suffix only right after a digit, so "21st" becomes "21" while "first" is
            // untouched; matching is case-sensitive.
            return Regex.Replace(dateString, @"(?<=\d)(st|nd|rd|th)", "");
        }

        public static T? EnumParseFromString<T>(this string value) where T : struct, Enum
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            // Enum names are matched ignoring case first; only then are Description texts
            // compared, and the first field whose description matches wins.
            if (Enum.TryParse(typeof(T), value, true, out var enumResult))
            {
                return (T)enumResult;
            }

            foreach (var field in typeof(T).GetFields())
            {
                if (field.GetCustomAttribute<DescriptionAttribute>() is DescriptionAttribute descriptionAttribute && descriptionAttribute.Description.Equals(value, StringComparison.OrdinalIgnoreCase))
                {
                    return (T)field.GetValue(null);
                }
            }

            return null;
        }
    }
}
