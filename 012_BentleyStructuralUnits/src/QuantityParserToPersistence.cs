using System.Globalization;
using System.Text;
using System.Collections.Generic;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Used by <see cref="Quantity"/> to parse strings as a quantity.
    /// </summary>
    internal struct QuantityParserToPersistence
    {
        /// <summary>
        /// Every unit token is read as a fixed-width two-character code followed by its exponent
        /// text, so a shorter token throws when Substring is called.
        /// </summary>
        private const int NUM_LETTERS_FOR_UNIT = 2;

        /// <summary>
        /// Parses a Xml string to create a Quantity object.
        /// </summary>
        /// <param name="text">The text of a Xml attribute.</param>
        /// <returns>A Quantity object.</returns>
        public static Quantity ParsePersistenceString(string text)
        {
            // Nothing to parse
            if (string.IsNullOrEmpty(text))
            {
                throw new InvalidQuantityStringException(text);
            }

            List<UnitExponentPair> units = new List<UnitExponentPair>();
            double value = 0.0;

            bool bValue = false;
            int startPos = 0;
            // Tokens are split on single spaces. A doubled space gives an empty token, which makes
            // the number parse or the unit Substring throw.
            for (int i = 0; i < text.Length; i++)
            {
                // The last character also ends a token, so text without a trailing space still has
                // its final token read.
                if ((text[i] == ' ') || ((i == text.Length - 1) && (text[i] != ' ')))
                {
                    // At the last index the token includes that character, so one is added to the
                    // length.
                    int len = (i == text.Length - 1) ? (i + 1 - startPos) : (i - startPos);
                    if (!bValue) //first string is a value
                    {
                        // Invariant culture keeps the decimal point fixed no matter what the
                        // machine locale is. The first token must always be the number.
                        value = double.Parse(text.Substring(startPos, len),
                            NumberStyles.Any, CultureInfo.InvariantCulture);
                        bValue = true;
                        startPos = i + 1;
                    }
                    else
                    { //any other strings are unit with exponent
                        units.Add(UnitExponentPair.FromPersistentString(
                            text.Substring(startPos, NUM_LETTERS_FOR_UNIT), text.Substring(startPos + NUM_LETTERS_FOR_UNIT, len - NUM_LETTERS_FOR_UNIT)));
                        startPos = i + 1;
                    }
                }
            }
            // Text with only a value gives an empty units array.
            return new Quantity(value, units.ToArray());
        }

        /// <summary>
        /// Creates a XML format string
        /// </summary>
        /// <param name="value">Value of the quantity</param>
        /// <param name="units">Units of the quantity (SI)</param>
        /// <param name="format">Output format</param>
        /// <returns>XML representation of the quantity</returns>
        public static string ToPersistenceString(double value, QuantityUnits units, string format)
        {
            // Units are written in stored order, one space before each, which mirrors how
            // ParsePersistenceString splits tokens.
            StringBuilder sb = new StringBuilder();

            // value portion of persistent string
            sb.Append(value.ToString(format, CultureInfo.InvariantCulture));

            // unit portion of persistent string
            for (int i = 0; i < units.Count; i++)
            {
                sb.Append(' ');
                sb.Append(units.UnitWithExponent(i).ToPersistentString(format));
            }

            return sb.ToString();
        }

        public static string ToPersistenceUnitString(QuantityUnits quantityUnits, string format)
        {
            if (quantityUnits == null)
            {
                return string.Empty;
            }

            // unit portion of persistent string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < quantityUnits.Count; i++)
            {
                // No leading space is written here, unlike ToPersistenceString, so this output is
                // units only with no value.
                if (i != 0)
                {
                    sb.Append(' ');
                }
                sb.Append(quantityUnits.UnitWithExponent(i).ToPersistentString(format));
            }

            return sb.ToString();
        }
    }
}
