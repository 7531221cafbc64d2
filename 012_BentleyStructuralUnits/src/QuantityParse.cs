using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Used by <see cref="Quantity"/> to parse strings as a quantity.
    /// </summary>
    internal class QuantityParse
    {
        /// <summary>
        /// Used as inch by TryConvertSpecialCase; nowhere in this file is it used as a regex
        /// pattern.
        /// </summary>
        private const string REGEX_QUOTE = "\""; // typically used as inch but can also be used as the empty string (represents 1)

        /// <summary>
        /// Retreives match for value as a string.
        /// <para>Start of line, any amount of whitespace, value (-), any amount of digits, decimal point or comma, any amount of digits, optional exponent.</para>
        /// </summary>
        private const string REGEX_VALUE = @"^\s*(?<Value>[-]?\d*[.|,]?\d*([e|E]+[-|+]?\d+)?)";
        /// <summary>
        /// Created once in the static constructor and used for every parse afterwards.
        /// </summary>
        private static Regex m_quantitytRegexValue;

        /// <summary>
        /// Retreives match for unit as a string.
        /// <para>Optional opening bracket, then any number of units, each with an optional operator, a degree unit or 1 to 3 letters, and an optional exponent, then an optional closing bracket.</para>
        /// </summary>
        private const string REGEX_UNITS = @"^\s*(?<Bracket1>[[]?)\s*(?<QuantityUnits>\s*[1]?(?<Operators>[/|*]?)\s*(?<Units>[°][KRFC]|[a-zA-Z]{1,3})(?<Exponents>[(][1-9]+[/][1-9]+[)]|[2-9]?))*[ ]*(?<Bracket2>[]]?)$";
        /// <summary>
        /// The pattern repeats the QuantityUnits group, so each unit, operator and exponent adds
        /// one capture, in matching order.
        /// </summary>
        private static Regex m_quantitytRegexUnits;
        private const string REGEX_NAME_EXPONENTS = "Exponents";
        private const string REGEX_NAME_UNITS = "Units";
        private const string REGEX_NAME_OPERATORS = "Operators";
        private const string REGEX_NAME_BRACKET1 = "Bracket1";
        private const string REGEX_NAME_BRACKET2 = "Bracket2";

        /// <summary>
        /// These are compared with the trimmed, lower-case unit text, so "PSI" and " Psi " both
        /// match.
        /// </summary>
        private const string SPECIAL_CASE_PSI = "psi";
        private const string SPECIAL_CASE_KSI = "ksi";
        private const string SPECIAL_CASE_PA = "pa";
        private const string SPECIAL_CASE_MPA = "mpa";
        private const string SPECIAL_CASE_KPA = "kpa";
        private const string SPECIAL_CASE_PSF = "psf";
        private const string SPECIAL_CASE_KSF = "ksf";
        private const string SPECIAL_CASE_INCH = "\"";
        private const string SPECIAL_CASE_FOOT = "'";

        static QuantityParse()
        {
            // With ExplicitCapture, only named groups capture, so the unnamed exponent group in
            // the value pattern adds no captures.
            m_quantitytRegexValue = new Regex(REGEX_VALUE, RegexOptions.ExplicitCapture | RegexOptions.Compiled);
            m_quantitytRegexUnits = new Regex(REGEX_UNITS, RegexOptions.ExplicitCapture | RegexOptions.Compiled);
        }

        /// <summary>
        /// Prints the symbol for multiplication between two units - if required.
        /// </summary>
        /// <param name="units"></param>
        /// <param name="index"></param>
        private static string PrintSymbolOfMultiplication(QuantityUnits units, int index)
        {
            // A "*" comes before the next unit only when that unit's exponent is positive. A
            // negative next unit shows its own "/" instead.
            int pos = index + 1;
            return (pos < units.Count && units.IsExponentPositive(pos)) ? "*" : String.Empty;
        }

        /// <summary>
        /// Format: [value unitexp unitexp ...]
        /// </summary>
        /// <remarks>
        /// Acceptable formats:
        /// <list type="">
        ///   <item>[[Value][UnitExp][ ][UnitExp]...]</item>
        ///   <item>[]</item>
        ///   <item>ValueUnitExp</item>
        /// </list>
        /// </remarks>
        public static string ToString(double value, QuantityUnits quantityUnits, string format, bool includeUnitBrackets, IFormatProvider provider)
        {
            StringBuilder sb = new StringBuilder();
            // Numeric portion
            if (string.IsNullOrEmpty(format))
            {
                // Without a format the value uses the provider's general format. The unit part
                // below always uses "R".
                sb.Append(value.ToString(provider));
            }
            else
            {
                sb.Append(value.ToString(format, provider));
            }

            // Unit Portion
            sb.Append(' ');
            // There is always one space between the value and the units, even when the unit text
            // comes out empty.
            sb.Append(UserUnitString(quantityUnits, "R", includeUnitBrackets, provider));

            return sb.ToString();
        }

        public static string UserUnitString(QuantityUnits quantityUnits, string format, bool includeUnitBrackets, IFormatProvider provider)
        {
            // With null units the result is an empty string, not brackets.
            if (quantityUnits == null)
            {
                return string.Empty;
            }

            // Units Portion
            QuantityUnits units = quantityUnits.Sort();
            StringBuilder sb = new StringBuilder();
            if (includeUnitBrackets)
                sb.Append('[');
            // The loop runs over the unsorted count but reads from the sorted copy, so the two
            // counts are assumed to be equal.
            for (int i = 0; i < quantityUnits.Count; i++)
            {
                // When the first unit has a negative exponent, "1" is written before it so that,
                // for example, 1/kg does not start with "/".
                if (units.IsExponentPositive(i) == false && i == 0)  /* This goofy construct is to print 1/kg as 1/kg and not /kg */
                {
                    sb.Append('1');
                }
                sb.Append(units.UnitWithExponent(i).ToUserString(format, provider));
                sb.Append(PrintSymbolOfMultiplication(units, i));
            }
            if (includeUnitBrackets)
                sb.Append(']');

            return sb.ToString();
        }

        /// <summary>
        /// Returns the units in brackets, formatted with the current culture, e.g. <c>[kN*m]</c>.
        /// </summary>
        public static string UserUnitString(QuantityUnits quantityUnits)
        {
            // This overload uses the current culture, so its output can differ from machine to
            // machine. Persisted text uses QuantityParserToPersistence instead.
            return UserUnitString(quantityUnits, "R", true, CultureInfo.CurrentCulture);
        }

        public static bool TryParse(string text, Quantity.ParseOptions options, string format, IFormatProvider provider,
            out Quantity quantity)
        {
            // Every exception from Parse, whatever its kind, becomes false here, and the out value
            // is set to a default Quantity.
            try
            {
                quantity = QuantityParse.Parse(text, options, format, provider);
                return true;
            }
            catch
            {
                quantity = new Quantity();
                return false;
            }
        }

        /// <summary>
        /// Converts a special unit string to its standard form.
        /// <para>
        /// Special cases include PSI, Inch etc...</para>
        /// </summary>
        /// <param name="text"></param>
        /// <param name="convertedtext"> The converted quantity string</param>
        /// <param name="convertionFactor"> The factor to apply to the value</param>
        private static bool TryConvertSpecialCase(string text, out string convertedtext, out double convertionFactor)
        {
            // Only kpa changes the value. Example: "5 kpa" becomes 5000 N/m2.
            convertionFactor = 1.0;
            // The whole remaining unit text must equal a special case exactly, so "psi*ft" is not
            // converted and goes to the general regex.
            switch (text.Trim().ToLower())
            {
                case SPECIAL_CASE_PSI:
                    // The replacement units must match REGEX_UNITS, because they are parsed by it
                    // right after this.
                    convertedtext = "lb/in2";
                    return true;
                case SPECIAL_CASE_KSI:
                    convertedtext = "kip/in2";
                    return true;
                case SPECIAL_CASE_PA:
                    convertedtext = "N/m2";
                    return true;
                case SPECIAL_CASE_MPA:
                    convertedtext = "N/mm2";
                    return true;
                case SPECIAL_CASE_KPA:
                    convertionFactor = 1000.0;
                    convertedtext = "N/m2";
                    return true;
                case SPECIAL_CASE_PSF:
                    convertedtext = "lb/ft2";
                    return true;
                case SPECIAL_CASE_KSF:
                    convertedtext = "kip/ft2";
                    return true;
                case SPECIAL_CASE_INCH:
                    convertedtext = "in";
                    return true;
                case SPECIAL_CASE_FOOT:
                    convertedtext = "ft";
                    return true;
                default:
                    convertedtext = string.Empty;
                    return false;
            }
        }

        /// <summary>
        /// <para>If the unit portion of the string is a special case it is converted first.</para>
        /// <para>Zero is a possible return value.</para>
        /// </summary>
        /// <remarks>
        /// Format: [value unitexp unitexp ...]
        /// </remarks>
        public static Quantity Parse(string text, Quantity.ParseOptions options, string format, IFormatProvider provider)
        {
            // Nothing to parse
            if (string.IsNullOrEmpty(text))
            {
                throw new InvalidQuantityStringException(text);
            }

            // Value
            Match m = m_quantitytRegexValue.Match(text);
            if (!m.Success)
            {
                throw new InvalidQuantityStringException(text);
            }
            double value;
            try
            {
                // A regex match can still fail here, for example an empty capture when the text
                // starts with letters, and that FormatException becomes the quantity exception.
                value = Double.Parse(text.Substring(m.Index, m.Length), NumberStyles.Float, provider);
            }
            catch (FormatException)
            {
                throw new InvalidQuantityStringException(text);
            }

            // Remove Value
            string quantityUnitsString = text.Substring(m.Index + m.Length);
            // A value with nothing after it is returned without units. The IsNullOrEmpty check is
            // already covered by IsNullOrWhiteSpace.
            if (string.IsNullOrWhiteSpace(quantityUnitsString) || string.IsNullOrEmpty(quantityUnitsString))
            {
                return new Quantity(value);
            }

            double convertionFactor;
            string convertedQuantityUnits;
            // The special-case conversion has to run before the unit regex, because symbols like "
            // and ' are not letters and would not match it.
            if (TryConvertSpecialCase(quantityUnitsString, out convertedQuantityUnits, out convertionFactor))
            {
                quantityUnitsString = convertedQuantityUnits;
                value *= convertionFactor;
            }

            // Parse the units from the quantity string
            m = m_quantitytRegexUnits.Match(quantityUnitsString);
            if (!m.Success)
            {
                throw new InvalidQuantityStringException(text);
            }

            // Units
            if (String.IsNullOrEmpty(m.Groups[REGEX_NAME_BRACKET1].Value) ^
                String.IsNullOrEmpty(m.Groups[REGEX_NAME_BRACKET2].Value))
            {
                throw new InvalidQuantityStringException(text);
            }

            // Captures for Units, Exponents and Operators are read using the same index, so the
            // three groups must stay in step within the pattern.
            int capturesCount = m.Groups[REGEX_NAME_UNITS].Captures.Count;
            List<UnitExponentPair> units = new List<UnitExponentPair>();
            for (int i = 0; i < capturesCount; i++)
            {
                string unitName = m.Groups[REGEX_NAME_UNITS].Captures[i].Value;
                // Empty unit captures are skipped, and their exponent and operator captures at the
                // same index are skipped with them.
                if (!String.IsNullOrEmpty(unitName))
                {
                    units.Add(UnitExponentPair.FromUserString(unitName, options,
                                                              m.Groups[REGEX_NAME_EXPONENTS].Captures[i].Value,
                                                              m.Groups[REGEX_NAME_OPERATORS].Captures[i].Value,
                                                              provider));
                }
            }
            return new Quantity(value, units.ToArray());
        }
    }
}
