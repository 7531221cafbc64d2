/*
 * Pairs a measurement unit with the power it is raised to, and converts that pair to and from two
 * text forms. The user form uses display symbols and marks negative powers with a leading '/'. Its
 * parser lowercases the symbol and uses ParseOptions flags to tell mass from force and absolute
 * temperature from temperature change, because those units share a symbol. The persistent form
 * uses a distinct two-letter code for each unit plus an invariant-culture signed exponent, so it
 * converts back to exactly the same unit. Pairs are immutable, and each conversion or unit-system
 * change returns a new pair with the same exponent.
 */
using Bentley.Structural.UnitsApi1;
using System;
using System.Globalization;
using System.Text;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Represents a unit and an exponent
    /// </summary>
    internal struct UnitExponentPair
    {
        /// <summary>
        /// Set only in the constructor; ConvertTo and the From methods build new pairs instead of
        /// changing this one.
        /// </summary>
        private readonly UniversalUnit m_unit;
        /// <summary>
        /// Power of the unit, negative when the unit sits in a denominator; a default-constructed
        /// pair has 0 here.
        /// </summary>
        private readonly double m_exponent;

        #region Private Methods

        /// <summary>
        /// True only when the ParseAsMass bit is set, whatever other flags are present; without it,
        /// kg, lb, ton and t parse as force units.
        /// </summary>
        private static bool MustInterpretAsMass(Quantity.ParseOptions options)
        {
            return (options & Quantity.ParseOptions.ParseAsMass) 
                == Quantity.ParseOptions.ParseAsMass;
        }

        /// <summary>
        /// True only when the ParseAsTemperatureAbsolute bit is set; without it, every temperature
        /// symbol parses as a temperature change.
        /// </summary>
        private static bool MustInterpretAsAbsoluteTemperature(Quantity.ParseOptions options)
        {
            return (options & Quantity.ParseOptions.ParseAsTemperatureAbsolute) 
                == Quantity.ParseOptions.ParseAsTemperatureAbsolute;
        }

        #endregion
     
        #region User Strings

        /// <summary>
        /// ToUserString emits these symbols. FromUserString compares them against lowercased input,
        /// so symbols with capitals (N, kN, Ton, T, °C, °F, K, °R) are matched only through the
        /// lowercase constants below.
        /// </summary>
        private const string USER_ANGLE_DEGREE = "deg";
        private const string USER_ANGLE_RADIAN = "rad";

        private const string USER_FORCE_NEWTON = "N";
        private const string USER_FORCE_KILONEWTON = "kN";
        private const string USER_FORCE_KIP = "kip";

        private const string USER_LENGTH_MILLIMETER = "mm";
        private const string USER_LENGTH_CENTIMETER = "cm";
        private const string USER_LENGTH_METER = "m";
        private const string USER_LENGTH_FOOT = "ft";
        private const string USER_LENGTH_INCH = "in";
        private const string USER_LENGTH_YARD = "yd";

        /// <summary>
        /// Each of these symbols is shared by a mass unit and its force counterpart, so output
        /// loses the distinction and parsing restores it from ParseAsMass.
        /// </summary>
        private const string USER_MASS_OR_FORCE_KILOGRAM = "kg";
        private const string USER_MASS_OR_FORCE_POUND = "lb";
        private const string USER_MASS_OR_FORCE_TON = "Ton";
        private const string USER_MASS_OR_FORCE_TONE = "T";

        /// <summary>
        /// Each temperature symbol is shared by the absolute unit and the matching change unit.
        /// </summary>
        private const string USER_TEMPERATURE_CELSIUS = "°C";
        private const string USER_TEMPERATURE_FAHRENHEIT = "°F";
        private const string USER_TEMPERATURE_KELVIN = "K";
        private const string USER_TEMPERATURE_RANKINE = "°R";

        private const string USER_TIME_SECOND = "s";
        private const string USER_TIME_DAY = "d";
        private const string USER_TIME_MINUTE = "min";
        private const string USER_TIME_HOUR = "h";

        //Alternative Spelling For Parsing
        private const string USER_FORCE_NEWTON_LOWER = "n";
        private const string USER_FORCE_KILONEWTON_LOWER = "kn";
        private const string USER_MASS_OR_FORCE_TON_LOWER = "ton";
        private const string USER_MASS_OR_FORCE_TONE_LOWER = "t";
        private const string USER_TEMPERATURE_CELSIUS_LOWER = "°c";
        private const string USER_TEMPERATURE_FAHRENHEIT_LOWER = "°f";
        private const string USER_TEMPERATURE_KELVIN_LOWER = "k";
        private const string USER_TEMPERATURE_RANKINE_LOWER = "°r";
        /// <summary>
        /// These forms without the degree sign let "C", "F" and "R" parse like "°C", "°F" and "°R";
        /// Kelvin needs no such entry because "k" is already its lowercase symbol.
        /// </summary>
        private const string USER_TEMPERATURE_CELSIUS_LOWER_OTHER = "c";
        private const string USER_TEMPERATURE_FAHRENHEIT_LOWER_OTHER = "f";
        private const string USER_TEMPERATURE_RANKINE_LOWER_OTHER = "r";
        #endregion

        #region Persistent Strings
        
        /// <summary>
        /// Persistent codes are two letters, one per unit, and are matched case-sensitively, so
        /// stored text always maps back to the same unit. Some codes equal user symbols, such as
        /// "mm", "kg" and "kn", but the two sets are looked up by separate switches.
        /// </summary>
        private const string PERSISTENT_ANGLE_DEGREE = "dg";
        private const string PERSISTENT_ANGLE_RADIAN = "rd";

        private const string PERSISTENT_FORCE_NEWTON = "nw";
        private const string PERSISTENT_FORCE_KILONEWTON = "kn";
        private const string PERSISTENT_FORCE_KIP = "kp";
        /// <summary>
        /// Force units have their own codes, separate from the mass codes below, so "kf" stores
        /// KilogramForce and "kg" stores Kilogram.
        /// </summary>
        private const string PERSISTENT_FORCE_KILOGRAM = "kf";
        private const string PERSISTENT_FORCE_POUND = "lf";
        private const string PERSISTENT_FORCE_TON = "tf";
        private const string PERSISTENT_FORCE_TONNE = "ef";

        private const string PERSISTENT_LENGTH_MILLIMETER = "mm";
        private const string PERSISTENT_LENGTH_CENTIMETER = "cm";
        private const string PERSISTENT_LENGTH_METER = "mt";
        private const string PERSISTENT_LENGTH_FOOT = "ft";
        private const string PERSISTENT_LENGTH_INCH = "in";
        private const string PERSISTENT_LENGTH_YARD = "yd";

        private const string PERSISTENT_MASS_KILOGRAM = "kg";
        private const string PERSISTENT_MASS_POUND = "lb";
        private const string PERSISTENT_MASS_TON = "tn";
        private const string PERSISTENT_MASS_TONE = "te";

        /// <summary>
        /// A 'c' prefix marks temperature-change units and an 'a' prefix marks absolute units,
        /// keeping apart the pairs that share one user symbol.
        /// </summary>
        private const string PERSISTENT_TEMPERATURE_CHANGE_Celsius = "cc";
        private const string PERSISTENT_TEMPERATURE_CHANGE_Fahrenheit = "cf";
        private const string PERSISTENT_TEMPERATURE_CHANGE_KELVIN = "ck";
        private const string PERSISTENT_TEMPERATURE_CHANGE_RANKINE = "cr";

        private const string PERSISTENT_TEMPERATURE_ABSOLUTE_CELSIUS = "ac";
        private const string PERSISTENT_TEMPERATURE_ABSOLUTE_FAHRENHEIT = "af";
        private const string PERSISTENT_TEMPERATURE_ABSOLUTE_KELVIN = "ak";
        private const string PERSISTENT_TEMPERATURE_ABSOLUTE_RANKINE = "ar";

        private const string PERSISTENT_TIME_SECOND = "se";
        private const string PERSISTENT_TIME_DAY = "dy";
        private const string PERSISTENT_TIME_MINUTE = "mn";
        private const string PERSISTENT_TIME_HOUR = "ho";

        #endregion
        
        #region User Strings
        
        /// <summary>
        /// Several units map to one symbol here, for example Pound and PoundForce both give "lb"
        /// and Celsius and CelsiusChange both give "°C". Any unit not listed, such as Unset, throws
        /// InvalidOperationException.
        /// </summary>
        private string UnitStringForUser()
        {
            switch (m_unit)
            {
                case UniversalUnit.Degree: return USER_ANGLE_DEGREE;
                case UniversalUnit.Radian: return USER_ANGLE_RADIAN;
                case UniversalUnit.Newton: return USER_FORCE_NEWTON;
                case UniversalUnit.KiloNewton: return USER_FORCE_KILONEWTON;
                case UniversalUnit.Kip: return USER_FORCE_KIP;
                case UniversalUnit.PoundForce: return USER_MASS_OR_FORCE_POUND;
                case UniversalUnit.KilogramForce: return USER_MASS_OR_FORCE_KILOGRAM;
                case UniversalUnit.TonForce: return USER_MASS_OR_FORCE_TON;
                case UniversalUnit.TonneForce: return USER_MASS_OR_FORCE_TONE;
                case UniversalUnit.Millimeter: return USER_LENGTH_MILLIMETER;
                case UniversalUnit.Centimeter: return USER_LENGTH_CENTIMETER;
                case UniversalUnit.Meter: return USER_LENGTH_METER;
                case UniversalUnit.Inch: return USER_LENGTH_INCH;
                case UniversalUnit.Foot: return USER_LENGTH_FOOT;
                case UniversalUnit.Yard: return USER_LENGTH_YARD;
                case UniversalUnit.Kilogram: return USER_MASS_OR_FORCE_KILOGRAM;
                case UniversalUnit.Pound: return USER_MASS_OR_FORCE_POUND;
                case UniversalUnit.Ton: return USER_MASS_OR_FORCE_TON;
                case UniversalUnit.Tonne: return USER_MASS_OR_FORCE_TONE;
                case UniversalUnit.CelsiusChange: return USER_TEMPERATURE_CELSIUS;
                case UniversalUnit.FahrenheitChange: return USER_TEMPERATURE_FAHRENHEIT;
                case UniversalUnit.KelvinChange: return USER_TEMPERATURE_KELVIN;
                case UniversalUnit.RankineChange: return USER_TEMPERATURE_RANKINE;
                case UniversalUnit.Celsius: return USER_TEMPERATURE_CELSIUS;
                case UniversalUnit.Fahrenheit: return USER_TEMPERATURE_FAHRENHEIT;
                case UniversalUnit.Kelvin: return USER_TEMPERATURE_KELVIN;
                case UniversalUnit.Rankine: return USER_TEMPERATURE_RANKINE;
                case UniversalUnit.Second: return USER_TIME_SECOND;
                case UniversalUnit.Minute: return USER_TIME_MINUTE;
                case UniversalUnit.Hour: return USER_TIME_HOUR;
                case UniversalUnit.Day: return USER_TIME_DAY;
                default: throw new InvalidOperationException(string.Format("The unit '{0}' is unknown", m_unit));
            }
        }

        /// <summary>
        /// exponentText is the power written after the unit and operatorString is the separator
        /// written before it. The fraction branch expects one wrapping character on each side: for
        /// "(1/2)" the slash is at index 2, the numerator is Substring(1,1) = "1", the denominator
        /// is Substring(3,1) = "2", and the result is 0.5. The two fraction parts are converted
        /// without the provider.
        /// </summary>
        private static double ParseUserExponent(
            string exponentText, IFormatProvider provider, string operatorString)
        {

            int fractionIndicator = exponentText.IndexOf("/");
            double exponent;
            if (fractionIndicator != -1)
            {
                exponent =
                    Convert.ToDouble(exponentText.Substring(1, fractionIndicator - 1))
                /
                    Convert.ToDouble(exponentText.Substring(fractionIndicator + 1, exponentText.Length - (fractionIndicator + 1) - 1));
            }
            else
            {
                // Empty text means an implicit power of 1, as in a bare "m".
                exponent =
                    string.IsNullOrEmpty(exponentText)
                    ? 1
                    : Convert.ToDouble(exponentText, provider);
            }

            // A "/" separator moves the unit into the denominator: "/" with "2" gives -2, and "/"
            // with "(1/2)" gives -0.5. Any other separator keeps the sign.
            if (operatorString == "/")
                exponent *= -1;

            return exponent;
        }

        #endregion

        #region Persistent Strings

        /// <summary>
        /// Each unit has its own code here, so FromPersistentString inverts this mapping exactly.
        /// Unlisted units throw InvalidOperationException.
        /// </summary>
        private string UnitStringForPersistence()
        {
            switch (m_unit)
            {
                case UniversalUnit.Degree: return PERSISTENT_ANGLE_DEGREE;
                case UniversalUnit.Radian: return PERSISTENT_ANGLE_RADIAN;
                case UniversalUnit.Newton: return PERSISTENT_FORCE_NEWTON;
                case UniversalUnit.KiloNewton: return PERSISTENT_FORCE_KILONEWTON;
                case UniversalUnit.PoundForce: return PERSISTENT_FORCE_POUND;
                case UniversalUnit.Kip: return PERSISTENT_FORCE_KIP;
                case UniversalUnit.KilogramForce: return PERSISTENT_FORCE_KILOGRAM;
                case UniversalUnit.TonForce: return PERSISTENT_FORCE_TON;
                case UniversalUnit.TonneForce: return PERSISTENT_FORCE_TONNE;
                case UniversalUnit.Millimeter: return PERSISTENT_LENGTH_MILLIMETER;
                case UniversalUnit.Centimeter: return PERSISTENT_LENGTH_CENTIMETER;
                case UniversalUnit.Meter: return PERSISTENT_LENGTH_METER;
                case UniversalUnit.Inch: return PERSISTENT_LENGTH_INCH;
                case UniversalUnit.Foot: return PERSISTENT_LENGTH_FOOT;
                case UniversalUnit.Yard: return PERSISTENT_LENGTH_YARD;
                case UniversalUnit.Kilogram: return PERSISTENT_MASS_KILOGRAM;
                case UniversalUnit.Pound: return PERSISTENT_MASS_POUND;
                case UniversalUnit.Ton: return PERSISTENT_MASS_TON;
                case UniversalUnit.Tonne: return PERSISTENT_MASS_TONE;
                case UniversalUnit.CelsiusChange: return PERSISTENT_TEMPERATURE_CHANGE_Celsius;
                case UniversalUnit.FahrenheitChange: return PERSISTENT_TEMPERATURE_CHANGE_Fahrenheit;
                case UniversalUnit.KelvinChange: return PERSISTENT_TEMPERATURE_CHANGE_KELVIN;
                case UniversalUnit.RankineChange: return PERSISTENT_TEMPERATURE_CHANGE_RANKINE;
                case UniversalUnit.Celsius: return PERSISTENT_TEMPERATURE_ABSOLUTE_CELSIUS;
                case UniversalUnit.Fahrenheit: return PERSISTENT_TEMPERATURE_ABSOLUTE_FAHRENHEIT;
                case UniversalUnit.Kelvin: return PERSISTENT_TEMPERATURE_ABSOLUTE_KELVIN;
                case UniversalUnit.Rankine: return PERSISTENT_TEMPERATURE_ABSOLUTE_RANKINE;
                case UniversalUnit.Second: return PERSISTENT_TIME_SECOND;
                case UniversalUnit.Minute: return PERSISTENT_TIME_MINUTE;
                case UniversalUnit.Hour: return PERSISTENT_TIME_HOUR;
                case UniversalUnit.Day: return PERSISTENT_TIME_DAY;
                default: throw new InvalidOperationException(string.Format("The unit '{0}' is unknown", m_unit));
            }
        }
        
        #endregion

        /// <summary>
        /// No checks are made, so any exponent is accepted, including 0.
        /// </summary>
        internal UnitExponentPair(UniversalUnit unit, double exponent)
        {
            m_unit = unit;
            m_exponent = exponent;
        }

        public UniversalUnit Unit { get { return m_unit; } }
        public double Exponent { get { return m_exponent; } }
        /// <summary>
        /// Zero does not count as positive, so ToUserString writes a zero exponent with a leading
        /// '/'.
        /// </summary>
        public bool IsExponentPositive { get { return m_exponent > 0; } }
        /// <summary>
        /// Dimension category of the unit; ConvertTo(UnitSystemSpec) uses the same TypeOf result to
        /// pick the replacement unit.
        /// </summary>
        public UniversalUnitType UnitType { get { return m_unit.TypeOf(); } }

        /// <summary>
        /// The sign becomes a leading '/' and only the magnitude follows the symbol. For example,
        /// (Meter, 2) gives "m2", (Second, -1) gives "/s", and (Meter, -0.5) gives "/m(1/2)". These
        /// forms are the ones ParseUserExponent reads back.
        /// </summary>
        public string ToUserString(string exponentFormat, IFormatProvider provider)
        {
            var sb = new StringBuilder();
            if (!this.IsExponentPositive)
                sb.Append('/');
            sb.Append(UnitStringForUser());
            // Whole numbers are written plainly. Otherwise exact double comparisons select one of
            // eight fixed fractions, written in parentheses. Any other magnitude, such as 0.75, is
            // formatted with exponentFormat and the provider.
            if (Exponent == Math.Truncate(Exponent))                    //if Exponent is an integer, i.e 2
            {
                // A magnitude of 1 is left out, so Meter to the power -1 is "/m" rather than
                // "/m1"; a zero exponent still prints "0".
                sb.Append(Math.Abs(Exponent) == 1
                    ? string.Empty
                    : Math.Abs(Exponent).ToString(exponentFormat, provider));
            }
            else if (Math.Abs(Exponent) == (1 / 2.0))
                sb.Append("(1/2)");
            else if (Math.Abs(Exponent) == (1 / 3.0))
                sb.Append("(1/3)");
            else if (Math.Abs(Exponent) == (1 / 4.0))
                sb.Append("(1/4)");
            else if (Math.Abs(Exponent) == (1 / 5.0))
                sb.Append("(1/5)");
            else if (Math.Abs(Exponent) == (1 / 6.0))
                sb.Append("(1/6)");
            else if (Math.Abs(Exponent) == (2 / 3.0))
                sb.Append("(2/3)");
            else if (Math.Abs(Exponent) == (3 / 2.0))
                sb.Append("(3/2)");
            else if (Math.Abs(Exponent) == (5 / 2.0))
                sb.Append("(5/2)");
            else sb.Append(Math.Abs(Exponent).ToString(exponentFormat, provider));

            return sb.ToString();
        }

        /// <summary>
        /// The text is lowercased and mapped to a unit, and the options settle the shared symbols.
        /// For example, "KG" gives Kilogram when ParseAsMass is set and KilogramForce otherwise. An
        /// unknown symbol throws ArgumentException before the exponent is read.
        /// </summary>
        public static UnitExponentPair FromUserString(
            string unitText, Quantity.ParseOptions options, string exponentText, string operatorString, IFormatProvider provider)
        {
            UniversalUnit unit;
            // Because of the lowercasing, "MM", "Mm" and "mm" all mean Millimeter, while "ton"
            // (Ton) and "t" (Tonne) remain distinct.
            switch (unitText.ToLower())
            {
                case USER_ANGLE_DEGREE: unit = UniversalUnit.Degree; break;
                case USER_ANGLE_RADIAN: unit = UniversalUnit.Radian; break;
                case USER_FORCE_NEWTON_LOWER: unit = UniversalUnit.Newton; break;
                case USER_FORCE_KILONEWTON_LOWER: unit = UniversalUnit.KiloNewton; break;
                case USER_FORCE_KIP: unit = UniversalUnit.Kip; break;
                case USER_LENGTH_MILLIMETER: unit = UniversalUnit.Millimeter; break;
                case USER_LENGTH_CENTIMETER: unit = UniversalUnit.Centimeter; break;
                case USER_LENGTH_METER: unit = UniversalUnit.Meter; break;
                case USER_LENGTH_INCH: unit = UniversalUnit.Inch; break;
                case USER_LENGTH_FOOT: unit = UniversalUnit.Foot; break;
                case USER_LENGTH_YARD: unit = UniversalUnit.Yard; break;
                // The same symbol gives a mass or a force unit depending only on the ParseAsMass
                // flag.
                case USER_MASS_OR_FORCE_KILOGRAM: unit = MustInterpretAsMass(options) ? UniversalUnit.Kilogram : UniversalUnit.KilogramForce; break;
                case USER_MASS_OR_FORCE_POUND:unit = MustInterpretAsMass(options) ? UniversalUnit.Pound : UniversalUnit.PoundForce; break;
                case USER_MASS_OR_FORCE_TON_LOWER: unit = MustInterpretAsMass(options) ? UniversalUnit.Ton : UniversalUnit.TonForce; break;
                case USER_MASS_OR_FORCE_TONE_LOWER: unit = MustInterpretAsMass(options) ? UniversalUnit.Tonne : UniversalUnit.TonneForce; break;
                case USER_TEMPERATURE_CELSIUS_LOWER:
                // "°C", "°c", "C" and "c" all land here, and the absolute flag picks Celsius or
                // CelsiusChange.
                case USER_TEMPERATURE_CELSIUS_LOWER_OTHER: unit = MustInterpretAsAbsoluteTemperature(options) ? UniversalUnit.Celsius : UniversalUnit.CelsiusChange; break;
                case USER_TEMPERATURE_FAHRENHEIT_LOWER:
                case USER_TEMPERATURE_FAHRENHEIT_LOWER_OTHER: unit = MustInterpretAsAbsoluteTemperature(options) ? UniversalUnit.Fahrenheit : UniversalUnit.FahrenheitChange; break;
                case USER_TEMPERATURE_KELVIN_LOWER: unit = MustInterpretAsAbsoluteTemperature(options) ? UniversalUnit.Kelvin : UniversalUnit.KelvinChange; break;
                case USER_TEMPERATURE_RANKINE_LOWER:
                case USER_TEMPERATURE_RANKINE_LOWER_OTHER: unit = MustInterpretAsAbsoluteTemperature(options) ? UniversalUnit.Rankine : UniversalUnit.RankineChange; break;
                case USER_TIME_SECOND: unit = UniversalUnit.Second; break;
                case USER_TIME_MINUTE: unit = UniversalUnit.Minute; break;
                case USER_TIME_HOUR: unit = UniversalUnit.Hour; break;
                case USER_TIME_DAY: unit = UniversalUnit.Day; break;
                default: throw new ArgumentException(string.Format("The unit '{0}' is unknown", unitText));
            }
            var exponent = ParseUserExponent(exponentText, provider, operatorString);

            return new UnitExponentPair(unit, exponent);
        }


        /// <summary>
        /// The exponent is written with its own minus sign in invariant culture and is omitted only
        /// when exactly 1. For example, (Meter, -2) with format "G" gives "mt-2" and (Meter, 1)
        /// gives "mt".
        /// </summary>
        public string ToPersistentString(string exponentFormat){
            return UnitStringForPersistence()
                + (this.Exponent == 1 ? string.Empty : this.Exponent.ToString(exponentFormat, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The unit code must match exactly, including case. Empty exponent text means 1.0;
        /// otherwise the text is parsed in invariant culture, so "mt" with "-2" gives (Meter, -2).
        /// </summary>
        public static UnitExponentPair FromPersistentString(string unitText, string exponentText)
        {
            UniversalUnit unit;
            switch (unitText)
            {
                case PERSISTENT_ANGLE_DEGREE: unit = UniversalUnit.Degree; break;
                case PERSISTENT_ANGLE_RADIAN: unit = UniversalUnit.Radian; break;
                case PERSISTENT_FORCE_NEWTON: unit = UniversalUnit.Newton; break;
                case PERSISTENT_FORCE_KILONEWTON: unit = UniversalUnit.KiloNewton; break;
                case PERSISTENT_FORCE_POUND: unit = UniversalUnit.PoundForce; break;
                case PERSISTENT_FORCE_KIP: unit = UniversalUnit.Kip; break;
                case PERSISTENT_FORCE_KILOGRAM: unit = UniversalUnit.KilogramForce; break;
                case PERSISTENT_FORCE_TON: unit = UniversalUnit.TonForce; break;
                case PERSISTENT_FORCE_TONNE: unit = UniversalUnit.TonneForce; break;
                case PERSISTENT_LENGTH_MILLIMETER: unit = UniversalUnit.Millimeter; break;
                case PERSISTENT_LENGTH_CENTIMETER: unit = UniversalUnit.Centimeter; break;
                case PERSISTENT_LENGTH_METER: unit = UniversalUnit.Meter; break;
                case PERSISTENT_LENGTH_INCH: unit = UniversalUnit.Inch; break;
                case PERSISTENT_LENGTH_FOOT: unit = UniversalUnit.Foot; break;
                case PERSISTENT_LENGTH_YARD: unit = UniversalUnit.Yard; break;
                case PERSISTENT_MASS_KILOGRAM: unit = UniversalUnit.Kilogram; break;
                case PERSISTENT_MASS_POUND: unit = UniversalUnit.Pound; break;
                case PERSISTENT_MASS_TON: unit = UniversalUnit.Ton; break;
                case PERSISTENT_MASS_TONE: unit = UniversalUnit.Tonne; break;
                case PERSISTENT_TEMPERATURE_CHANGE_Celsius: unit = UniversalUnit.CelsiusChange; break;
                case PERSISTENT_TEMPERATURE_CHANGE_Fahrenheit: unit = UniversalUnit.FahrenheitChange; break;
                case PERSISTENT_TEMPERATURE_CHANGE_KELVIN: unit = UniversalUnit.KelvinChange; break;
                case PERSISTENT_TEMPERATURE_CHANGE_RANKINE: unit = UniversalUnit.RankineChange; break;
                case PERSISTENT_TEMPERATURE_ABSOLUTE_CELSIUS: unit = UniversalUnit.Celsius; break;
                case PERSISTENT_TEMPERATURE_ABSOLUTE_FAHRENHEIT: unit = UniversalUnit.Fahrenheit; break;
                case PERSISTENT_TEMPERATURE_ABSOLUTE_KELVIN: unit = UniversalUnit.Kelvin; break;
                case PERSISTENT_TEMPERATURE_ABSOLUTE_RANKINE: unit = UniversalUnit.Rankine; break;
                case PERSISTENT_TIME_SECOND: unit = UniversalUnit.Second; break;
                case PERSISTENT_TIME_MINUTE: unit = UniversalUnit.Minute; break;
                case PERSISTENT_TIME_HOUR: unit = UniversalUnit.Hour; break;
                case PERSISTENT_TIME_DAY: unit = UniversalUnit.Day; break;
                default: throw new ArgumentException(string.Format("The unit '{0}' is unknown", unitText));
            }
            var exponent = string.IsNullOrEmpty(exponentText) ? 1.0 : Convert.ToDouble(exponentText, CultureInfo.InvariantCulture);

            return new UnitExponentPair(unit, exponent);
        }

        /// <summary>
        /// Both the unit and the exponent must match exactly; exponents compare as doubles with no
        /// tolerance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is UnitExponentPair)) return false;

            var ue = (UnitExponentPair)obj;

            return m_unit == ue.m_unit && m_exponent == ue.m_exponent;
        }

        public override int GetHashCode()
        {
            // Combines the same two fields that Equals compares, multiplying the unit hash by 31
            // before adding the exponent hash.
            return m_unit.GetHashCode() * 31 + m_exponent.GetHashCode();
        }

        /// <summary>
        /// Gives the enum name followed by the exponent in the current culture, with the exponent
        /// left out when it is 1. For example, (Meter, 2) gives "Meter2". Neither From method
        /// accepts this form.
        /// </summary>
        public override string ToString()
        {
            return m_unit.ToString() + (m_exponent == 1 ? string.Empty : m_exponent.ToString());
        }

        /// <summary>
        /// Only the unit goes through the delegate; the exponent is copied unchanged.
        /// </summary>
        public UnitExponentPair ConvertTo(ConvertToDelegate convert) => new UnitExponentPair(convert(m_unit), m_exponent);

        /// <summary>
        /// Replaces the unit with the unit that the spec sets for the same dimension and keeps the
        /// power. For example, (Foot, 2) with a spec whose Length maps to Meter becomes (Meter, 2).
        /// </summary>
        public UnitExponentPair ConvertTo(UnitSystemSpec unitSystemSpec)
        {
            UniversalUnit unit;
            switch (m_unit.TypeOf())
            {
                // A dimensionless unit becomes Unset, which neither string method can write.
                case UniversalUnitType.None: unit = UniversalUnit.Unset; break;
                case UniversalUnitType.Angle: unit = unitSystemSpec.Angle.ToUniversalUnit(); break;
                case UniversalUnitType.Force: unit = unitSystemSpec.Force.ToUniversalUnit(); break;
                case UniversalUnitType.Length: unit = unitSystemSpec.Length.ToUniversalUnit(); break;
                case UniversalUnitType.Mass: unit = unitSystemSpec.Mass.ToUniversalUnit(); break;
                case UniversalUnitType.TemperatureChanges: unit = unitSystemSpec.TemperatureChange.ToUniversalUnit(); break;
                case UniversalUnitType.TemperatureAbsolute: unit = unitSystemSpec.TemperatureAbsolute.ToUniversalUnit(); break;
                case UniversalUnitType.Time: unit = unitSystemSpec.Time.ToUniversalUnit(); break;
                // Any unit type not listed here throws ArgumentException.
                default: throw new ArgumentException("Unknown unit type");
            }
            return new UnitExponentPair(unit, m_exponent);
        }

        /// <summary>
        /// Returns only the new power, not a pair; for example, 2 raised to 3 gives 6, and -1
        /// raised to 0.5 gives -0.5.
        /// </summary>
        public double RaisedExponentTo(double power) => m_exponent * power;

        /// <summary>
        /// Halves the power: 2 gives 1, 1 gives 0.5, and 3 gives 1.5, which ToUserString writes as
        /// "(3/2)".
        /// </summary>
        public double SqrtOfExponent() => m_exponent / 2;
    }
}
