/*
 * Parses unit strings of the form "byte", optionally followed by a "* n" or "/ n" factor and then
 * a "* base ^ exp" or "/ base ^ exp" factor, and applies them to a value. The regex fragments are
 * composed into BytesRegex. TryGetBytes matches the whole unit string against it, then hands each
 * captured modifier to its own TryApply method. Each TryApply method re-matches its modifier alone
 * to read the named groups, then multiplies or divides the running value. The first modifier is
 * always applied before the second.
 */
using System;
using System.Text.RegularExpressions;

namespace EvteTo.VimAutomation.Cloud.Util10
{
    public static class ProgrammaticUnitHelper
    {
        public const string WsRegex = "( |\\t|\\n)";
        public const string NonZeroDigitRegex = "[1-9]";
        public const string DigitRegex = "[0-9]";
        public const string OperatorRegex = "[*/]";

        public static readonly string PositiveWholeNumberRegex = string.Format("({0}{1}*)", NonZeroDigitRegex, DigitRegex);
        /// <summary>
        /// A positive number is either a whole number with no leading zero or a decimal such as
        /// "0.5" or "12.", so "007" and ".5" don't match.
        /// </summary>
        public static readonly string PositiveNumberRegex = string.Format("({0}|(({0}|0)\\.{1}*))", PositiveWholeNumberRegex, DigitRegex);
        public static readonly string NumberRegex = string.Format("([+-]?{0})", PositiveNumberRegex);
        public static readonly string ExponentRegex = string.Format("([+-]?{0})", PositiveWholeNumberRegex);
        public static readonly string BaseRegex = PositiveWholeNumberRegex;

        public static readonly string Modifier1Regex = string.Format("((?<{3}>{0}){1}?(?<{4}>{2}))", OperatorRegex, WsRegex, NumberRegex, OperatorGroupName, NumberGroupName);
        public static readonly string Modifier2Regex = string.Format("(?<{4}>{0}){1}?(?<{6}>{2}){1}?\\^{1}?(?<{5}>{3})", OperatorRegex, WsRegex, BaseRegex, ExponentRegex, OperatorGroupName, ExponentGroupName, BaseGroupName);

        /// <summary>
        /// Each whitespace slot allows at most one space, tab or newline. So "byte * 1024 ^ 3"
        /// matches, but "byte  * 2" with two spaces does not, and TryGetBytes returns false for it.
        /// </summary>
        public static readonly string BytesRegex = string.Format("^byte({0}?(?<modifier1>{1}))?({0}?(?<modifier2>{2}))?$", WsRegex, Modifier1Regex, Modifier2Regex);

        public const string OperatorGroupName = "op";
        public const string NumberGroupName = "num";
        public const string ExponentGroupName = "exp";
        public const string BaseGroupName = "base";

        /// <summary>
        /// Convert programmatical unit (i.e. "byte / 1024 ^ 3") to value in bytes.
        /// </summary>
        /// <param name="units">programmatical units</param>
        /// <param name="value">value</param>
        /// <param name="bytes">result</param>
        /// <returns>result is set to value in bytes or -1.</returns>
        public static bool TryGetBytes(string units, decimal value, out decimal bytes)
        {
            // Example: units "byte * 1024 ^ 3" with value 2 gives 2 * 1024^3 = 2147483648. Units
            // "byte" alone return the value unchanged.
            var accumulatedValue = value;
            // bytes stays -1 whenever the method returns false, including on empty units or a
            // failed modifier.
            bytes = decimal.MinusOne;
            if (string.IsNullOrEmpty(units))
            {
                return false;
            }

            var byteUnitMatch = Regex.Match(units, BytesRegex);
            if (byteUnitMatch.Success)
            {
                var firstModifier = byteUnitMatch.Groups["modifier1"];
                var secondModifier = byteUnitMatch.Groups["modifier2"];
                if (firstModifier.Success)
                {
                    if (!TryApplyModifier1(firstModifier.Value, ref accumulatedValue))
                    {
                        return false;
                    }
                }
                if (secondModifier.Success)
                {
                    if (!TryApplyModifier2(secondModifier.Value, ref accumulatedValue))
                    {
                        return false;
                    }
                }

                bytes = accumulatedValue;
                return true;
            }

            return false;
        }

        private static bool TryApplyModifier1(string modifierString, ref decimal result)
        {
            // The op group name appears in both modifiers inside BytesRegex, so the substring is
            // matched again on its own to read groups that belong only to this modifier.
            var modifierMatch = MatchWholeString(modifierString, Modifier1Regex);
            var operatorGroup = modifierMatch.Groups[OperatorGroupName];
            decimal modifier;
            return decimal.TryParse(modifierMatch.Groups[NumberGroupName].Value, out modifier) &&
                TryApplyOperator(operatorGroup.Value, modifier, ref result);
        }

        private static bool TryApplyModifier2(string modifierString, ref decimal result)
        {
            var modifierMatch = MatchWholeString(modifierString, Modifier2Regex);
            var operatorGroup = modifierMatch.Groups[OperatorGroupName];
            var baseGroup = modifierMatch.Groups[BaseGroupName];
            var exponentGroup = modifierMatch.Groups[ExponentGroupName];

            double baseValue;
            double exponentValue;
            if (double.TryParse(baseGroup.Value, out baseValue) &&
                double.TryParse(exponentGroup.Value, out exponentValue))
            {
                // Base and exponent are parsed as double for Math.Pow, so "1024 ^ 3" gives
                // 1073741824. The exponent may be signed, so "2 ^ -1" gives 0.5.
                var modifier = (decimal)Math.Pow((double)baseValue, exponentValue);
                return TryApplyOperator(operatorGroup.Value, modifier, ref result);
            }

            return false;
        }

        private static bool TryApplyOperator(string operatorString, decimal modifier, ref decimal result)
        {
            // Only "*" and "/" succeed; any other operator string returns false and leaves result
            // unchanged.
            switch (operatorString)
            {
                case "*":
                    result = result * modifier;
                    break;
                case "/":
                    result = result / modifier;
                    break;
                default:
                    return false;
            }
            return true;
        }

        private static Match MatchWholeString(string input, string pattern)
        {
            return Regex.Match(input, string.Format("^{0}$", pattern));
        }
    }
}
