/*
 * Represents a number together with its units as an immutable value: the readonly value and unit
 * set are fixed at construction, and operations return a Quantity rather than changing this one.
 * The From factories build the unit set as pairs of universal unit and exponent. The constructors
 * turn a null or empty set into null, so null alone marks a unitless factor throughout. Conversion
 * to and from the program's plain doubles goes through a single factor to the global unit system,
 * while parsing, text and persistence are handed to QuantityParse and QuantityParserToPersistence.
 * Addition, subtraction, comparison and equality first express the right operand in the left
 * operand's units, and multiplication and division combine unit sets through QuantityMultiplier.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// A value with its units, for example 12 mm or 250 N/mm2. A quantity without units is a plain
    /// factor. Plain doubles elsewhere in the program are in the global unit system: ToDouble gives
    /// the value in those units and FromSample reads one back.
    /// </summary>
    public class Quantity
    {
        /// <summary>
        /// Options for reading user text as a quantity.
        /// </summary>
        [Flags]
        public enum ParseOptions
        {
            /// <summary>
            /// The values are separate bits, so options combine with the bitwise or; None asks for
            /// no option at all.
            /// </summary>
            None = 0,
            ParseAsMass = 1,
            ParseAsTemperatureAbsolute = 2,
            UseDefaultUnits = 4,
            RequireExplicitUnits = 8,
            SkipBracketCheck = 16,
            UseFactor = 32,
            UseAngleFactor = 64,
            UseForceFactor = 128,
            UseTemperatureOffset = 256,
        }

        /// <summary>
        /// Kinds of unit for the (value, type, unit) constructor.
        /// </summary>
        public enum UnitTypes
        {
            Length,
        }

        /// <summary>
        /// Units for the (value, type, unit) constructor.
        /// </summary>
        public enum Units
        {
            mm,
        }

        private readonly double m_value;
        /// <summary>
        /// Null for a quantity without units.
        /// </summary>
        private readonly QuantityUnits m_units;

        #region Constructors

        /// <summary>
        /// Gives zero with no units, the same as a factor of 0.
        /// </summary>
        public Quantity()
        {
        }

        /// <summary>
        /// A plain factor: the units stay null.
        /// </summary>
        public Quantity(double value)
        {
            m_value = value;
        }

        /// <summary>
        /// Only millimetres of length can be built here. The switch rejects any other Units value,
        /// including integers cast to the enum, and the second check rejects a unit whose universal
        /// type is not length. The result has one unit with exponent 1, fetched through
        /// QuantityUnitsCache.
        /// </summary>
        public Quantity(double value, UnitTypes type, Units unit)
        {
            UniversalUnit universalUnit;
            switch (unit)
            {
                case Units.mm: universalUnit = UniversalUnit.Millimeter; break;
                default: throw new ArgumentException(string.Format("'{0}' is an unknown unit", unit));
            }
            if (type != UnitTypes.Length || universalUnit.TypeOf() != UniversalUnitType.Length)
                throw new ArgumentException(string.Format("'{0}' is not a unit of type '{1}'", unit, type));

            m_value = value;
            m_units = QuantityUnitsCache.Fetch(new[] { new UnitExponentPair(universalUnit, 1.0) });
        }

        internal Quantity(double value, UnitExponentPair[] units)
        {
            m_value = value;
            m_units = (units == null || units.Length == 0) ? null : QuantityUnitsCache.Fetch(units);
        }

        internal Quantity(double value, QuantityUnits units)
        {
            m_value = value;
            // Same rule as the array constructor: an empty unit set is stored as null.
            m_units = (units == null || units.Count == 0) ? null : units;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The value in the quantity's own units.
        /// </summary>
        public double Value
        {
            get { return m_value; }
        }

        #endregion

        #region Factories

        /// <summary>
        /// Shared by the From factories; each pair is a universal unit and its exponent, so
        /// FromF_PER_L2 with a force unit and a length unit gives force^1 length^-2.
        /// </summary>
        private static Quantity From(double value, params UnitExponentPair[] units)
        {
            return new Quantity(value, units);
        }

        private static UnitExponentPair Pair(UniversalUnit unit, double exponent)
        {
            return new UnitExponentPair(unit, exponent);
        }

        /// <summary>
        /// A value in the global unit system, expressed in the units of the sample.
        /// </summary>
        public static Quantity FromSample(double value, Quantity sample)
        {
            return new Quantity(value / FactorToGlobalUnitSystem(sample.m_units), sample.m_units);
        }

        public static Quantity FromFactor(double value)
        {
            return new Quantity(value);
        }

        public static Quantity FromA(double value, AngleUnit angle)
        {
            return From(value, Pair(angle.ToUniversalUnit(), 1));
        }

        public static Quantity FromT(double value, TimeUnit time)
        {
            return From(value, Pair(time.ToUniversalUnit(), 1));
        }

        public static Quantity FromM(double value, MassUnit mass)
        {
            return From(value, Pair(mass.ToUniversalUnit(), 1));
        }

        public static Quantity FromTemp(double value, TemperatureAbsoluteUnit temperature)
        {
            return From(value, Pair(temperature.ToUniversalUnit(), 1));
        }

        /// <summary>
        /// A coefficient per degree, such as thermal expansion; the degree is a temperature change
        /// of the same scale.
        /// </summary>
        public static Quantity FromONE_PER_Temp(double value, TemperatureAbsoluteUnit temperature)
        {
            // The cast goes through int, so the change unit chosen is the TemperatureChangeUnit
            // member with the same numeric value as the absolute unit; exponent -1 puts it in the
            // denominator.
            return From(value, Pair(((TemperatureChangeUnit)(int)temperature).ToUniversalUnit(), -1));
        }

        public static Quantity FromL(double value, LengthUnit length)
        {
            return From(value, Pair(length.ToUniversalUnit(), 1));
        }

        public static Quantity FromL2(double value, LengthUnit length)
        {
            return From(value, Pair(length.ToUniversalUnit(), 2));
        }

        public static Quantity FromL3(double value, LengthUnit length)
        {
            return From(value, Pair(length.ToUniversalUnit(), 3));
        }

        public static Quantity FromL4(double value, LengthUnit length)
        {
            return From(value, Pair(length.ToUniversalUnit(), 4));
        }

        public static Quantity FromL6(double value, LengthUnit length)
        {
            return From(value, Pair(length.ToUniversalUnit(), 6));
        }

        public static Quantity FromL_PER_T(double value, LengthUnit length, TimeUnit time)
        {
            return From(value, Pair(length.ToUniversalUnit(), 1), Pair(time.ToUniversalUnit(), -1));
        }

        public static Quantity FromL_PER_T2(double value, LengthUnit length, TimeUnit time)
        {
            return From(value, Pair(length.ToUniversalUnit(), 1), Pair(time.ToUniversalUnit(), -2));
        }

        public static Quantity FromF(double value, ForceUnit force)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1));
        }

        public static Quantity FromF_L(double value, ForceUnit force, LengthUnit length)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), 1));
        }

        public static Quantity FromF_PER_L(double value, ForceUnit force, LengthUnit length)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), -1));
        }

        public static Quantity FromF_PER_L2(double value, ForceUnit force, LengthUnit length)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), -2));
        }

        /// <summary>
        /// A stress given in the global force and length units.
        /// </summary>
        public static Quantity FromF_PER_L2(double value)
        {
            // Reads GlobalUnitSystem at call time, so the units of the result follow whatever
            // force and length units are set globally at that moment.
            return FromF_PER_L2(value, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        }

        public static Quantity FromF_PER_L3(double value, ForceUnit force, LengthUnit length)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), -3));
        }

        public static Quantity FromF_T_PER_L(double value, ForceUnit force, TimeUnit time, LengthUnit length)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(time.ToUniversalUnit(), 1),
                        Pair(length.ToUniversalUnit(), -1));
        }

        public static Quantity FromF_L_PER_A(double value, ForceUnit force, LengthUnit length, AngleUnit angle)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), 1),
                        Pair(angle.ToUniversalUnit(), -1));
        }

        public static Quantity FromF_L_PER_L(double value, ForceUnit force, LengthUnit length, LengthUnit perLength)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), 1),
                        Pair(perLength.ToUniversalUnit(), -1));
        }

        public static Quantity FromF_L_PER_A_PER_L(double value, ForceUnit force, LengthUnit length, AngleUnit angle,
                                                   LengthUnit perLength)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), 1),
                        Pair(angle.ToUniversalUnit(), -1), Pair(perLength.ToUniversalUnit(), -1));
        }

        public static Quantity FromF_L_PER_A_PER_L2(double value, ForceUnit force, LengthUnit length, AngleUnit angle,
                                                    LengthUnit perLength)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), 1),
                        Pair(angle.ToUniversalUnit(), -1), Pair(perLength.ToUniversalUnit(), -2));
        }

        public static Quantity FromF_PER_L_PER_L(double value, ForceUnit force, LengthUnit length, LengthUnit perLength)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), -1),
                        Pair(perLength.ToUniversalUnit(), -1));
        }

        public static Quantity FromF_PER_L_PER_L2(double value, ForceUnit force, LengthUnit length, LengthUnit perLength)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), -1),
                        Pair(perLength.ToUniversalUnit(), -2));
        }

        public static Quantity FromF_PER_L2_PER_L(double value, ForceUnit force, LengthUnit length, LengthUnit perLength)
        {
            return From(value, Pair(force.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), -2),
                        Pair(perLength.ToUniversalUnit(), -1));
        }

        public static Quantity FromM_PER_L(double value, MassUnit mass, LengthUnit length)
        {
            return From(value, Pair(mass.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), -1));
        }

        public static Quantity FromM_PER_L3(double value, MassUnit mass, LengthUnit length)
        {
            return From(value, Pair(mass.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), -3));
        }

        public static Quantity FromM_L_L(double value, MassUnit mass, LengthUnit length, LengthUnit otherLength)
        {
            return From(value, Pair(mass.ToUniversalUnit(), 1), Pair(length.ToUniversalUnit(), 1),
                        Pair(otherLength.ToUniversalUnit(), 1));
        }

        #endregion

        #region Parsing

        /// <summary>
        /// Reads the invariant text that ToPersistenceString writes, such as "16 kp in-2".
        /// </summary>
        public static Quantity ParsePersistenceString(string text)
        {
            // The counterpart of ToPersistenceString below; the reading is done wholly by
            // QuantityParserToPersistence.
            return QuantityParserToPersistence.ParsePersistenceString(text);
        }

        public string ToPersistenceString()
        {
            // A unitless quantity is written as the bare number. The round-trip format R in the
            // invariant culture gives text that reads back to the same double whatever the user's
            // locale.
            if (m_units == null)
                return m_value.ToString("R", CultureInfo.InvariantCulture);
            return QuantityParserToPersistence.ToPersistenceString(m_value, m_units, "R");
        }

        public static Quantity Parse(string text)
        {
            // Uses no options, no format and the current culture, so decimal separators follow the
            // user's settings, unlike ParsePersistenceString.
            return Parse(text, ParseOptions.None, null, CultureInfo.CurrentCulture);
        }

        public static Quantity Parse(string text, ParseOptions options, string format, IFormatProvider provider)
        {
            return QuantityParse.Parse(text, options, format, provider);
        }

        public static bool TryParse(string text, out Quantity quantity)
        {
            // The short overloads fill in no format and the current culture, and all of them end
            // in QuantityParse.TryParse.
            return TryParse(text, ParseOptions.None, null, CultureInfo.CurrentCulture, out quantity);
        }

        public static bool TryParse(string text, ParseOptions options, out Quantity quantity)
        {
            return TryParse(text, options, null, CultureInfo.CurrentCulture, out quantity);
        }

        public static bool TryParse(string text, ParseOptions options, string format, IFormatProvider provider,
                                    out Quantity quantity)
        {
            return QuantityParse.TryParse(text, options, format, provider, out quantity);
        }

        #endregion

        #region Conversion

        private static double FactorToGlobalUnitSystem(QuantityUnits units)
        {
            // A unitless quantity already is a plain number, so its factor is 1.
            return units == null ? 1.0 : units.FactorToGlobalUnitSystem();
        }

        /// <summary>
        /// The value in the global unit system.
        /// </summary>
        public double ToDouble()
        {
            return m_value * FactorToGlobalUnitSystem(m_units);
        }

        /// <summary>
        /// The same amount with each unit replaced by the unit that the delegate gives for it.
        /// </summary>
        public Quantity ConvertTo(ConvertToDelegate convert)
        {
            // Nothing to convert, so this same instance is returned.
            if (m_units == null)
                return this;
            var units = m_units.ConvertTo(convert);
            // The factor between the old and new unit sets rescales the value so that the amount
            // stays the same: 2 m converted to mm gives 2000 mm.
            return new Quantity(m_value * QuantityUnits.FactorForConvertions(m_units, units), units);
        }

        /// <summary>
        /// A quantity of the given value, in the units that the delegate gives for this one's.
        /// </summary>
        public Quantity ConvertTo(ConvertToDelegate convert, double value)
        {
            // Unlike the overload above, the value is not rescaled; it is taken as already being
            // in the converted units.
            return new Quantity(value, m_units == null ? null : m_units.ConvertTo(convert));
        }

        /// <summary>
        /// The same amount in the units of the target; the units must be of compatible kinds.
        /// </summary>
        public Quantity TransformedTo(Quantity target)
        {
            // The value is scaled by the factor from these units to the target's, and the result
            // carries the target's unit set; only the target's units are used, not its value.
            return new Quantity(m_value * QuantityUnits.FactorForTransformedTo(m_units, target.m_units), target.m_units);
        }

        /// <summary>
        /// The value of this quantity expressed in the units of the other one.
        /// </summary>
        private double ValueIn(Quantity other)
        {
            // object.Equals treats two null unit sets as equal, so two unitless quantities, and
            // any pair with equal unit sets, skip the factor and any rounding it would add.
            if (Equals(m_units, other.m_units))
                return m_value;
            return m_value * QuantityUnits.FactorForTransformedTo(m_units, other.m_units);
        }

        public Quantity Abs()
        {
            return new Quantity(Math.Abs(m_value), m_units);
        }

        /// <summary>
        /// True when both quantities measure the same kind of thing, such as mm and in.
        /// </summary>
        public bool IsCompatible(Quantity other)
        {
            // Either side may be unitless; the null unit sets are passed straight to
            // QuantityUnits.IsCompatibleWith.
            return QuantityUnits.IsCompatibleWith(m_units, other.m_units);
        }

        public IEnumerable<UniversalUnitType> UnitsTypes()
        {
            // A unitless quantity yields an empty sequence rather than null.
            return m_units == null ? new UniversalUnitType[0] : m_units.UnitsTypes();
        }

        #endregion

        #region Text

        public string UserUnitString()
        {
            return UserUnitString(false);
        }

        public string UserUnitString(bool includeUnitBrackets)
        {
            // Passes the round-trip format R and the current culture; only the units are written,
            // not the value.
            return QuantityParse.UserUnitString(m_units, "R", includeUnitBrackets, CultureInfo.CurrentCulture);
        }

        public override string ToString()
        {
            return ToString(null, false, CultureInfo.CurrentCulture);
        }

        public string ToString(bool includeUnitBrackets)
        {
            return ToString(null, includeUnitBrackets, CultureInfo.CurrentCulture);
        }

        public string ToString(string format, bool includeUnitBrackets)
        {
            return ToString(format, includeUnitBrackets, CultureInfo.CurrentCulture);
        }

        public string ToString(string format, bool includeUnitBrackets, IFormatProvider provider)
        {
            // Every ToString overload ends here; the shorter ones default to a null format, no
            // brackets and the current culture.
            return QuantityParse.ToString(m_value, m_units, format, includeUnitBrackets, provider);
        }

        #endregion

        #region Operators

        public static Quantity operator *(Quantity left, Quantity right)
        {
            // The values multiply, and QuantityMultiplier combines both unit sets, either of which
            // may be null.
            return QuantityMultiplier.Multiply(left.m_value, left.m_units, right.m_value, right.m_units);
        }

        public static Quantity operator /(Quantity left, Quantity right)
        {
            // Division is multiplication by the reciprocal: the right value is inverted and its
            // units are raised to the power -1. So 6 kN / 2 m is passed on as 6 kN times 0.5 m^-1,
            // and a unitless right operand stays null.
            return QuantityMultiplier.Multiply(left.m_value, left.m_units, 1.0 / right.m_value,
                                               right.m_units == null ? null : right.m_units.Pow(-1));
        }

        public static Quantity operator *(Quantity left, double right)
        {
            // Scaling by a plain double keeps the units unchanged.
            return new Quantity(left.m_value * right, left.m_units);
        }

        public static Quantity operator *(double left, Quantity right)
        {
            return new Quantity(left * right.m_value, right.m_units);
        }

        public static Quantity operator /(Quantity left, double right)
        {
            return new Quantity(left.m_value / right, left.m_units);
        }

        public static Quantity operator /(double left, Quantity right)
        {
            // The units are inverted as well as the value: 1 / (4 s) gives 0.25 s^-1.
            return new Quantity(left / right.m_value, right.m_units == null ? null : right.m_units.Pow(-1));
        }

        /// <summary>
        /// The sum is in the units of the left operand.
        /// </summary>
        public static Quantity operator +(Quantity left, Quantity right)
        {
            // The right operand is first expressed in the left operand's units: 10 mm + 1 in adds
            // 25.4 to give 35.4 mm. The order of the operands therefore picks the units of the
            // result.
            return new Quantity(left.m_value + right.ValueIn(left), left.m_units);
        }

        public static Quantity operator -(Quantity left, Quantity right)
        {
            // Subtracts in the left operand's units, in the same way as addition.
            return new Quantity(left.m_value - right.ValueIn(left), left.m_units);
        }

        public static bool operator <(Quantity left, Quantity right)
        {
            // Both comparisons work in the left operand's units, so 1 in > 20 mm compares 1 with
            // about 0.787.
            return left.m_value < right.ValueIn(left);
        }

        public static bool operator >(Quantity left, Quantity right)
        {
            return left.m_value > right.ValueIn(left);
        }

        public static bool operator ==(Quantity left, Quantity right)
        {
            // Reference equality first covers both sides being null, and then a single null counts
            // as unequal; only two real instances reach Equals.
            if (ReferenceEquals(left, right))
                return true;
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return false;
            return left.Equals(right);
        }

        public static bool operator !=(Quantity left, Quantity right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Equal when both hold the same amount in units of the same kinds, so 1 ft equals 12 in.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as Quantity;
            if (ReferenceEquals(other, null))
                return false;
            // Incompatible kinds are unequal at once, before ValueIn is asked to transform between
            // them.
            if (!QuantityUnits.IsCompatibleWith(m_units, other.m_units))
                return false;
            // The other value is converted into this one's units and compared as doubles, with no
            // tolerance.
            return m_value == other.ValueIn(this);
        }

        public override int GetHashCode()
        {
            // Equal quantities can be in different units, so only the kinds of unit are hashed.
            var hash = 0;
            // Each unit type is folded in, in the order UnitsTypes yields it, using multiplier 31;
            // a unitless quantity hashes to 0.
            foreach (var type in UnitsTypes())
                hash = (hash * 31) + type.GetHashCode();
            return hash;
        }

        #endregion
    }
}
