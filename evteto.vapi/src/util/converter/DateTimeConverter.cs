/*
 * Converts between a fixed-form UTC timestamp string (four-digit year, three fraction digits,
 * trailing Z) and DateTimeOffset. Parsing matches the regex and range-checks each captured field,
 * each with its own error message. It then lets the DateTimeOffset constructor reject impossible
 * calendar dates that the coarse checks let through. Formatting normalizes to UTC, refuses
 * out-of-range years and writes the value with the format string given at construction. A round
 * trip therefore depends on that format producing text the fixed pattern accepts.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using evteto.vapi.data;
using evteto.vapi.@core;

namespace evteto.vapi.util.converter {
    /// <summary>
    /// Converter between primitive datetime string value and DateTimeOffset.
    /// </summary>
    sealed class DateTimeConverter {
        private static readonly TimeZoneInfo UTC_ZONE = TimeZoneInfo.Utc;
        /// <summary>
        /// The pattern has seven capture groups: year, month, day, hour, minute, second and exactly
        /// three fraction digits, followed by a literal Z. For example, "2017-03-04T05:06:07.089Z"
        /// yields 2017, 3, 4, 5, 6, 7 and 89.
        /// </summary>
        private static readonly String DATETIME_PATTERN_STRING = "(\\d{4})-(\\d{2})-(\\d{2})T(\\d{2}):(\\d{2}):(\\d{2}).(\\d{3})Z";
        private static readonly Regex DATETIME_PATTERN = new Regex(DATETIME_PATTERN_STRING);
        /// <summary>
        /// This custom format is used only by ToStringValue; parsing ignores it and always uses the
        /// fixed pattern.
        /// </summary>
        private string formaterString;

        /// <summary>
        /// Create converter by specifying format.
        /// </summary>
        /// <param name="format">datetime format</param>
        public DateTimeConverter(String format) {
            formaterString = format;
        }

        /// <summary>
        /// Convert from datetime string to object.
        /// </summary>
        /// <param name="datetime">datetime string</param>
        /// <returns>datetime object</returns>
        public Object FromStringValue(String datetime) {
            Match matcher = DATETIME_PATTERN.Match(datetime);
            if (!matcher.Success) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeInvalidFormat, datetime, DATETIME_PATTERN_STRING);
            }
            // Each group holds only digits of fixed width, so int.Parse cannot fail here. The
            // values cannot be negative either, which is why hour, minute and second only get
            // upper-bound checks below.
            int year = int.Parse(matcher.Groups[1].Value);
            int month = int.Parse(matcher.Groups[2].Value);
            int day = int.Parse(matcher.Groups[3].Value);
            int hour = int.Parse(matcher.Groups[4].Value);
            int minute = int.Parse(matcher.Groups[5].Value);
            int second = int.Parse(matcher.Groups[6].Value);
            int millisecond = int.Parse(matcher.Groups[7].Value);
            // Only a year of "0000" can reach this branch, since four digits cannot give a
            // negative year.
            if (year <= 0) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeYearBc, datetime);
            }
            if (month < 1 || month > 12) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeMonthInvalid, datetime);
            }
            // The day bound is coarse: a value such as 30 for February passes here and is rejected
            // by the DateTimeOffset constructor below.
            if (day < 1 || day > 31) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeDayInvalid, datetime);
            }
            if (hour > 23) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeHourInvalid, datetime);
            }
            if (minute > 59) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeMinuteInvalid, datetime);
            }
            if (second > 59) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeSecondInvalid, datetime);
            }

            // The offset is zero because the pattern requires a trailing Z. A constructor failure,
            // such as an impossible date, is rethrown with the input text and the original
            // message, and the original exception is kept as the inner exception.
            try {
                return new DateTimeOffset(year, month, day, hour, minute, second, millisecond,
                    new GregorianCalendar(), TimeSpan.Zero);
            } catch (Exception e) {
                throw new ConstraintValidationException(MessageFactory.GetMessage(
                    RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeInvalidTime,
                        datetime, e.Message), e);
            }

        }

        /// <summary>
        /// Convert from datetime object to string.
        /// </summary>
        /// <param name="dto">datetime object</param>
        /// <returns>datetime string</returns>
        public string ToStringValue(DateTimeOffset dto) {
            // Normalizing first makes the year checks apply to the UTC value. For example,
            // 2017-01-01T01:00+02:00 is checked as 2016-12-31T23:00Z.
            DateTimeOffset normalizedDateTime = dto.ToUniversalTime();
            if (IsYearBC(normalizedDateTime)) {
                throw new CoreException(RuntimeMessages.VapiBindingsTypeconverterDatetimeSerializeYearBc, dto.ToString());
            }
            if (normalizedDateTime.Year > 9999) {
                throw new CoreException(RuntimeMessages.VapiBindingsTypeconverterDatetimeSerializeYearTooBig, dto.ToString());
            }
            return normalizedDateTime.ToString(formaterString, CultureInfo.InvariantCulture);
        }

        private static bool IsYearBC(DateTimeOffset dto) {
            return dto.Year <= 0;
        }

    }
}
