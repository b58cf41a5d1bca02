/*
 * Collects date conversions that shift values by a configured whole number of hours, a rule
 * comparing actual against plan, reflection-based month setters, well-name normalization and a
 * production-zone mapper. TimezoneDifference is read from the options captured at construction.
 * Most date methods subtract it from a value parsed or built as UTC to get the matching instant,
 * and ConvertUTCTime adds it back. The parsers use the invariant culture and return null instead
 * of throwing when the input does not match. The month helpers shift by a day first, because the
 * stored instant of a local midnight falls on the previous UTC day.
 */
using System.Globalization;
using System.Reflection;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Extensions;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.PEMonthlyReport;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellProductionCalculations;
using Microsoft.Extensions.Options;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.Helpers;

public class Helper
{
    /// <summary>
    /// Taken once from IOptions.Value; TimezoneDifference is used as whole hours.
    /// </summary>
    private readonly DateTimeConfigurations dateTimeConfigurations;

    public Helper(IOptions<DateTimeConfigurations> dateTimeConfigurations)
    {
        this.dateTimeConfigurations = dateTimeConfigurations.Value;
    }

    /// <summary>
    /// Does not subtract timezone difference.
    /// </summary>
    /// <param name="input"></param>
    /// <param name="format"></param>
    /// <returns></returns>
    public DateTimeOffset? ConvertToDateTimeOffsetWithoutTimezone(string input, string format)
    {
        // AssumeUniversal treats input without an offset as +00:00 and keeps an explicit offset.
        // An inexact match gives null.
        if (DateTimeOffset.TryParseExact(
                input, format,
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal,
                out var result))
        {
            return result;
        }
        return null;
    }

    public DateTimeOffset? ConvertToDateTimeOffset(string input, string format)
    {
        if (DateTimeOffset.TryParseExact(
                input, format,
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal,
                out var result))
        {
            // With a TimezoneDifference of 8, a parsed 00:00 +00:00 becomes 16:00 +00:00 on the
            // previous day.
            return result.Subtract(new TimeSpan(dateTimeConfigurations.TimezoneDifference, 0, 0));
        }
        return null;
    }

    /// <summary>
    /// Each format in the array is tried, and any match is accepted.
    /// </summary>
    public DateTimeOffset? ConvertToDateTimeOffset(string input, string[] format)
    {
        if (DateTimeOffset.TryParseExact(
                input, format,
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal,
                out var result))
        {
            return result.Subtract(new TimeSpan(dateTimeConfigurations.TimezoneDifference, 0, 0));
        }

        return null;
    }

    public DateTimeOffset ConvertToDateTimeOffset(DateTime date)
    {
        // Resetting Kind to Unspecified lets the constructor accept a zero offset; a Local
        // DateTime with a non-local offset would throw.
        var result = new DateTimeOffset(DateTime.SpecifyKind(date, DateTimeKind.Unspecified), TimeSpan.Zero);
        return result.Subtract(new TimeSpan(dateTimeConfigurations.TimezoneDifference, 0, 0));
    }

    /// <summary>
    /// Does not subtract the datetime to timezone.
    /// </summary>
    /// <param name="input"></param>
    /// <param name="format"></param>
    /// <returns></returns>
    public DateTimeOffset? ConvertToDateTimeOffsetWithoutTimezone(string input, string[] format)
    {
        if (DateTimeOffset.TryParseExact(
                input, format,
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal,
                out var result))
        {
            return result;
        }

        return null;
    }

    public DateTimeOffset ConvertUTCTime(DateTimeOffset dateTime)
    {
        // This undoes the subtraction: with a difference of 8, 16:00 +00:00 becomes 00:00 the next
        // day. The offset stays +00:00.
        return dateTime.Add(new TimeSpan(dateTimeConfigurations.TimezoneDifference, 0, 0));
    }

    /// <summary>
    /// Null in either argument gives null. The margin is 5 absolute units, not a percentage. With
    /// plan 100, an actual of 100 or more reaches the target, 95 to 99.x meets the acceptable range
    /// (95 included), and 94 is below target.
    /// </summary>
    public PerformanceStatus? CalculatePerformanceStatus(decimal? actual, decimal? plan)
    {
        const int acceptableRange = 5;
        if (actual == null || plan == null)
            return null;

        if (actual >= plan)
            return PerformanceStatus.AchieveTarget;

        if (actual >= (plan - acceptableRange))
            return PerformanceStatus.MetAcceptableRange;

        return PerformanceStatus.BelowTarget;
    }

    /// <summary>
    /// Calculates the updated date time with the timezone difference subtracted.
    /// This is used to adjust the date time to match the expected time zone.
    /// </summary>
    /// <param name="dateTime"></param>
    /// <returns></returns>
    public DateTimeOffset CalculateDateTimeWithTimezone(DateTimeOffset dateTime)
    {
        return dateTime.Subtract(new TimeSpan(dateTimeConfigurations.TimezoneDifference, 0, 0));
    }

    public DateTimeOffset GetFirstDayOfNextMonth(DateTimeOffset dateTime)
    {
        // The extra day moves a stored local midnight, such as 16:00 on a month's last day, into
        // the intended month. As a result, any input on a month's last day counts as the following
        // month.
        dateTime = dateTime.AddDays(1).AddMonths(1);
        var result = new DateTimeOffset(dateTime.Year, dateTime.Month, 1, 0, 0, 0, TimeSpan.Zero);
        return result.Subtract(new TimeSpan(dateTimeConfigurations.TimezoneDifference, 0, 0));
    }

    public DateTimeOffset GetFirstDayOfPreviousMonth(DateTimeOffset dateTime)
    {
        // The same one-day shift applies before stepping back a month, then the time is set to
        // midnight of the 1st and shifted by the difference.
        dateTime = dateTime.AddDays(1).AddMonths(-1);
        var result = new DateTimeOffset(dateTime.Year, dateTime.Month, 1, 0, 0, 0, TimeSpan.Zero);
        return result.Subtract(new TimeSpan(dateTimeConfigurations.TimezoneDifference, 0, 0));
    }

    public DateTimeOffset GetFirstDayOfCurrentMonth(DateTimeOffset dateTime)
    {
        // Without the one-day shift, a stored local midnight of the 1st would resolve to the
        // previous month.
        dateTime = dateTime.AddDays(1);
        var result = new DateTimeOffset(dateTime.Date.Year, dateTime.Date.Month, 1, 0, 0, 0, TimeSpan.Zero);
        return result.Subtract(new TimeSpan(dateTimeConfigurations.TimezoneDifference, 0, 0));
    }

    /// <summary>
    /// Calculates the total number of days in a range of months.
    /// </summary>
    /// <param name="startMonth">The first month to include (1-12)</param>
    /// <param name="endMonth">The last month to include (1-12)</param>
    /// <param name="year">The year to check, leap years are handled automatically</param>
    /// <returns>Total number of days in the specified month range</returns>
    public int GetTotalWorkingDays(int startMonth, int endMonth, int year)
    {
        var totalWorkingDays = 0;
        for (var i = startMonth; i <= endMonth; i++)
        {
            totalWorkingDays += DateTime.DaysInMonth(year, i);
        }
        return totalWorkingDays;
    }

    /// <summary>
    /// The month string must exactly match a public instance property name. A null percentage, a
    /// missing property or a read-only property is silently skipped. The value is always written as
    /// a double, so a property of another type makes SetValue throw. Converting the decimal to
    /// double can lose precision.
    /// </summary>
    public void SetCurrentMonthPercentage(object yearlyItem, decimal? percentage, string month)
    {
        if (!percentage.HasValue) return;
        var monthProperty = yearlyItem.GetType().GetProperty(month);
        if (monthProperty == null) return;
        if (!monthProperty.CanWrite) return;
        monthProperty.SetValue(yearlyItem, Convert.ToDouble(percentage));
    }

    /// <summary>
    /// Same rules as the decimal overload.
    /// </summary>
    public void SetCurrentMonthPercentage(object yearlyItem, double? percentage, string month)
    {
        if (!percentage.HasValue) return;

        PropertyInfo? monthProperty = yearlyItem.GetType().GetProperty(month);
        if (monthProperty == null) return;
        if (!monthProperty.CanWrite) return;
        monthProperty.SetValue(yearlyItem, Convert.ToDouble(percentage));
    }

    public DateTime? ConvertToDateTime(string input, string[] format)
    {
        // AdjustToUniversal returns a Utc-kind result, converting any explicit offset to UTC.
        if (DateTime.TryParseExact(
                input, format,
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal,
                out var result))
        {
            return result;
        }

        return null;
    }

    public TimeSpan? ConvertToTime(string input)
    {
        // Uses the current culture. "1:30" parses as 1 hour 30 minutes, while a bare "5" parses as
        // 5 days.
        if (TimeSpan.TryParse(input, out var result))
        {
            return result;
        }

        return null;
    }

    public DateTime GetStartOfYear(int year)
    {
        // The result keeps Utc kind but is shifted back by the difference, so with 8 it is 16:00
        // on the last day of the previous year.
        return new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Utc).Subtract(new TimeSpan(dateTimeConfigurations.TimezoneDifference, 0, 0));
    }

    public string ResolveWellName(string wellName)
    {
        // Matching is exact and case-sensitive, and an unrecognized name is returned unchanged.
        // Some bare names map to a suffixed form, such as "HL13" to "HL-13ST2".
        return wellName switch
        {
            "HL-1" or "HL1" or "HL1ST1" or "HL-1ST1" => "HL-1ST1",
            "HL-2" or "HL2" => "HL-2",
            "HL-3" or "HL3" => "HL-3",
            "HL-4" or "HL4" => "HL-4",
            "HL-5" or "HL5" => "HL-5",
            "HL-6" or "HL6" => "HL-6",
            "HL-7" or "HL7" => "HL-7",
            "HL-8" or "HL8" => "HL-8",
            "HL-9" or "HL9" => "HL-9",
            "HL10" or "HL-10" => "HL-10",
            "HL11" or "HL11ST1" or "HL-11" or "HL-11ST1" => "HL-11ST1",
            "HL12" or "HL-12" => "HL-12",
            "HL13" or "HL-13" => "HL-13ST2",
            "HM-1" or "HM1" => "HM-1",
            "HM-2" or "HM2" => "HM-2",
            "HM-3" or "HM3" => "HM-3",
            "HM-4" or "HM4" => "HM-4",
            "HM-5" or "HM5" => "HM-5",
            "HM-6" or "HM6" => "HM-6",
            "LA-1" or "LA1" => "LA-1",
            "LA-2" or "LA2" or "LA-2RD" or "LA2RD" => "LA-2RD",
            "LA-3" or "LA3" => "LA-3",
            "LA4ST1" or "LA-4ST1" => "LA-4ST1",
            "BU1ST1" or "BU-1ST1" => "BU-1ST1",
            "BU-2" or "BU2" => "BU-2",
            "BU-3" or "BU3" => "BU-3",
            _ => wellName,
        };
    }

    public WellProductionZoneData MapZoneData(ICollection<WellProductionZone> zones, string zoneName)
    {
        // Names must match exactly, and with duplicate names the first one wins. When no zone
        // matches, the method returns null despite its non-nullable return type, so callers must
        // check.
        var zone = zones.FirstOrDefault(z => z.Name == zoneName);
        if (zone == null) return null!;
        return new WellProductionZoneData
        {
            Name = zone.Name,
            SplitRatio = zone.SplitRatio.ToDecimal(),
            Gas = zone.Gas.ToDecimal(),
            CGR = zone.CGR.ToDecimal(),
            Condensate = zone.Condensate.ToDecimal(),
            Water = zone.Water.ToDecimal()
        };
    }

    /// <summary>
    /// Both results have Unspecified kind. To is midnight at the start of the last day, so a 30-day
    /// month gives day 1 and day 30 at 00:00, and later times on day 30 fall after To.
    /// </summary>
    public (DateTime From, DateTime To) GetMonthBoundaries(DateTime inputDate)
    {
        // Set startDate to the first day of the inputDate's month
        DateTime startDate = new DateTime(inputDate.Year, inputDate.Month, 1);

        // Set endDate to the last day of the inputDate's month
        DateTime endDate = startDate.AddMonths(1).AddDays(-1);

        return (startDate, endDate);
    }
}
