/*
 * Converts between RFC 3339 timestamp strings and DateTimeOffset; the strings may carry an
 * optional fraction and either Z or a signed hh:mm offset. FromStringValue matches the regex,
 * range-checks each field and checks that the zone form is consistent. It then builds the offset
 * and clamps an allowed leap second before constructing the result. The private helpers for leap
 * seconds, month ends, offsets and fractions serve only this parsing path. ToStringValue writes
 * UTC with millisecond precision and a Z suffix, so an input offset and digits beyond milliseconds
 * do not survive a round trip.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using evteto.vapi.data;
using evteto.vapi.@core;

namespace evteto.vapi.util.converter {
    /// <summary>
    /// Converter between primitive RFC3339 datetime string value and DateTimeOffset.
    /// </summary>
    sealed class Rfc3339DateTimeConverter {
        /// <summary>
        /// This is an instance field, so each converter builds its own Regex from the constant
        /// pattern.
        /// </summary>
        readonly Regex DateTimePattern = new Regex(DateTimePatternString);
        private const char TimeOffsetZ = 'Z';

        static readonly TimeZoneInfo UtcZone = TimeZoneInfo.Utc;
        /// <summary>
        /// Groups 1 to 6 hold the date and time and group 7 the optional fraction with its leading
        /// dot. Group 8 holds the zone designator and group 9 the optional hh:mm offset.
        /// </summary>
        private const string DateTimePatternString = "(\\d{4})-(\\d{2})-(\\d{2})T(\\d{2}):(\\d{2}):(\\d{2})(\\.\\d+)?([Z,\\+,\\-])(\\d{2}:\\d{2})?";
        /// <summary>
        /// The output always ends with a literal Z, as in "2017-03-04T05:06:07.089Z", and shows at
        /// most three fraction digits.
        /// </summary>
        private const string DatetimeFormatterString = "yyyy-MM-ddTHH:mm:ss.fffZ";

        /// <summary>
        /// Convert from datetime string to object.
        /// </summary>
        /// <param name="datetime">datetime string</param>
        /// <returns>datetime object</returns>
        public object FromStringValue(String datetime) {
            Match matcher = DateTimePattern.Match(datetime);
            if (!matcher.Success) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeInvalidFormat, datetime, DateTimePatternString);
            }
            int year = int.Parse(matcher.Groups[1].Value);
            int month = int.Parse(matcher.Groups[2].Value);
            int day = int.Parse(matcher.Groups[3].Value);
            int hour = int.Parse(matcher.Groups[4].Value);
            int minute = int.Parse(matcher.Groups[5].Value);
            int second = int.Parse(matcher.Groups[6].Value);
            // Group 7 is empty when the string has no fraction, and ParseFraction turns that into
            // 0.
            int millisecond = ParseFraction(matcher.Groups[7].Value);
            // The pattern requires group 8, so a successful match always gives it at least one
            // character.
            Char tzSign = matcher.Groups[8].Value[0];
            string tzHourMinute = matcher.Groups[9].Value;

            if (year <= 0) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeYearBc, datetime);
            }
            if (month < 1 || month > 12) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeMonthInvalid, datetime);
            }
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
            // A value of 60 is let through so the leap-second rule can be applied once the offset
            // is known; 61 or more is rejected here.
            if (second > 60) {
                throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeSecondInvalid, datetime);
            }

            if (TimeOffsetZ == tzSign) {
                // tz designator Z must not have minutes
                if (!string.IsNullOrEmpty(tzHourMinute)) {
                    throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeConverterDatetimeDeserializeTimezoneInvalid, datetime);
                }
            } else {
                // A + or - designator must be followed by hh:mm, so input ending in "07+" is
                // rejected here.
                if (string.IsNullOrEmpty(tzHourMinute)) {
                    throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeConverterDatetimeDeserializeTimezoneInvalid, datetime);
                }
                // Characters 0 and 1 are the hours and characters 3 onward the minutes, skipping
                // the colon. For example, "+05:30" passes with 5 and 30.
                if (int.Parse(tzHourMinute.Substring(0, 2)) > 23) {
                    throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeConverterDatetimeDeserializeTimezoneHourInvalid, datetime);
                }
                if (int.Parse(tzHourMinute.Substring(3)) > 59) {
                    throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeConverterDatetimeDeserializeTimezoneMinuteInvalid, datetime);
                }
            }

            // The offset is built only after the checks above, so the offset text is known to hold
            // two-digit numbers in its hour and minute positions.
            var tzOffset = BuildTimeZoneOffset(tzSign, tzHourMinute);

            // DateTimeOffset cannot hold second 60, so an allowed leap second is moved just inside
            // the minute, in the given offset. For example, "2016-12-31T23:59:60Z" parses as
            // 2016-12-31T23:59:59.999Z.
            if (60 == second) {
                if (IsLeapSecondAllowed(year, month, day, hour, minute, tzOffset)) {
                    // Clamp the leap second to 59.999
                    second = 59;
                    millisecond = 999;
                } else {
                    throw new ConstraintValidationException(
                        RuntimeMessages.VapiBindingsTypeConverterDatetimeDeserializeSecondLeapInvalid, datetime);
                }
            }

            try {
                return new DateTimeOffset(year, month, day, hour, minute, second, millisecond,
                    new GregorianCalendar(), tzOffset);
            } catch (Exception e) {
                throw new ConstraintValidationException(MessageFactory.GetMessage(
                    RuntimeMessages.VapiBindingsTypeconverterDatetimeDeserializeInvalidTime,
                        datetime, e.Message), e);
            }
        }

        /// <summary>
        /// Leap seconds are accepted only from 1972 on, and only in the last minute of a month as
        /// seen in UTC, whatever offset the string used.
        /// </summary>
        private bool IsLeapSecondAllowed(int year, int month, int day, int hour, int minute, TimeSpan timeSpan) {
            if (year < 1972) {
                return false;
            }

            // Seconds are set to 0 because only the minute matters. Converting to UTC lets
            // "2017-01-01T05:29:60+05:30" qualify, since that is 23:59 UTC on 31 December.
            var dt = new DateTimeOffset(year, month, day, hour, minute, 0, 0, new GregorianCalendar(), timeSpan);
            var dtMinute = dt.UtcDateTime.Minute;
            var dtHour = dt.UtcDateTime.Hour;
            if (23 == dtHour && 59 == dtMinute &&
                        IsLastDayOfMonth(dt)) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adding one day moves into a new UTC month only from the month's last day: 31 January
        /// becomes 1 February, while 30 January stays in January.
        /// </summary>
        private bool IsLastDayOfMonth(DateTimeOffset dto) {
            var curMonth = dto.UtcDateTime.Month;
            dto = dto.AddDays(1);
            return curMonth != dto.UtcDateTime.Month;
        }

        private TimeSpan BuildTimeZoneOffset(Char tzSign, string tzHourMinute) {
            if (TimeOffsetZ == tzSign) {
                return TimeSpan.Zero;
            } else {
                var tzParts = tzHourMinute.Split(':');
                // The sign is put in front of both parts so hours and minutes point the same way.
                // For example, "-05:30" gives -5 and -30, a TimeSpan of minus five and a half
                // hours.
                var deltaHours = int.Parse(tzSign + tzParts[0]);
                var deltaMinutes = int.Parse(tzSign + tzParts[1]);
                return new TimeSpan(deltaHours, deltaMinutes, 0);
            }
        }

        /// <summary>
        /// Strips the leading '.' and keeps at most three digits, padded to milliseconds: ".5"
        /// gives 500, ".123456" gives 123.
        /// </summary>
        private int ParseFraction(string strFraction) {
            if (string.IsNullOrEmpty(strFraction)) {
                return 0;
            }

            // [.][ddddd...]
            var bondary = strFraction.Length < 4 ? strFraction.Length - 1 : 3;
            // The digits are truncated, not rounded, then padded on the right: ".05" becomes
            // "050", which is 50, and ".9999" becomes 999.
            return int.Parse(strFraction.Substring(1, bondary).PadRight(3, '0'));
        }

        /// <summary>
        /// Convert from datetime object to string.
        /// </summary>
        /// <param name="dto">datetime object</param>
        /// <returns>datetime string</returns>
        public string ToStringValue(DateTimeOffset dto) {
            // Converting to UTC first gives a zero offset, which matches the literal Z in the
            // format, and makes the year checks apply to the UTC year.
            DateTimeOffset normalizedDateTime = dto.ToUniversalTime();
            if (IsYearBC(normalizedDateTime)) {
                throw new CoreException(RuntimeMessages.VapiBindingsTypeconverterDatetimeSerializeYearBc, dto.ToString());
            }
            if (normalizedDateTime.Year > 9999) {
                throw new CoreException(RuntimeMessages.VapiBindingsTypeconverterDatetimeSerializeYearTooBig, dto.ToString());
            }
            return normalizedDateTime.ToString(DatetimeFormatterString, CultureInfo.InvariantCulture);
        }

        private static bool IsYearBC(DateTimeOffset dto) {
            return dto.Year <= 0;
        }

    }
}
