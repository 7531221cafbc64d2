namespace Bentley.Structural.Units
{
    using System;
    using System.Collections.Generic;
    using UnitsApi1 = Bentley.Structural.UnitsApi1;

    /// <summary>
    /// Represents a collection of UnitExponentPair
    /// </summary>
    internal class QuantityUnits
    {
        #region Fields

        /// <summary>
        /// All possible UnitExponentPairs; with different UnitTypes and signs.
        /// </summary>
        private readonly UnitExponentPair[] m_pairs;

        #endregion

        #region Private methods

        /// <summary>
        /// Checks if numbers have the same sign.
        /// </summary>
        /// <param name="first">First number</param>
        /// <param name="second">Second number</param>
        /// <returns>True, if both numbers have the same sign; Otherwise false.</returns>
        private bool BothHaveTheSameSign(double first, double second)
        {
            // Math.Sign yields -1, 0 or 1, so a zero exponent only matches another zero exponent
            // and never matches a positive or negative one.
            return Math.Sign(first) == Math.Sign(second);
        }

        /// <summary>
        /// Gets the factor to transform units of the UnitExponentPair('first'), 
        /// into Units of UnitExponentPair('second').
        /// </summary>
        /// <param name="first">First UnitExponentPair</param>
        /// <param name="second">Second UnitExponentPair</param>
        /// <returns>The factor for the convertion of the units.</returns>
        /// <remarks>
        /// This factor it doesn't contemplate the base of the UnitExponentPairs; i mean
        /// given the class {L^2*MT^-1} and the operation m^2/s/Newton, it returns
        /// the factor to transform m^2 or s to Units of L^2 or T^-1 respectively.
        /// The factor for the Newton conversion is ignored.
        /// </remarks>
        private double GetFactorFor(UnitExponentPair first, UnitExponentPair second)
        {
            // Pairs of different type or opposite sign give 1.0, so callers can multiply this over
            // every pair combination and only the matching pairs contribute.
            var sameUnitType = first.UnitType == second.UnitType;
            var sameExponent = BothHaveTheSameSign(first.Exponent, second.Exponent);

            if (!sameUnitType || !sameExponent)
            {
                return 1.0;
            }

            // The power is the second pair's exponent. For example, centimetre to metre is 0.01
            // and with exponent 2 it gives 0.0001; with exponent -1 it gives 100.
            return Math.Pow(UniversalUnitMethods.FactorTo(first.Unit, second.Unit), second.Exponent);
        }

        /// <summary>
        /// Finds an UnitType within inside of the collection of UnitExponentPairs 
        /// that has the same sign on the property IsExponentPositive;
        /// </summary>
        /// <param name="type">The UnitType to search.</param>
        /// <param name="positive">True if the UnitExponentPair's first return should be positive; Otherwise False.</param>
        /// <returns>If an element is found returns the index of it; Otherwise returns -1.</returns>
        private int IndexOf(UniversalUnitType type, bool positive)
        {
            // This is a linear scan, and the first pair with that type and sign wins. A later pair
            // of the same type and sign is never returned.
            for (var i = 0; i < Count; i++)
            {
                if (positive == IsExponentPositive(i) && UnitType(i) == type)
                {
                    return i;
                }
            }

            return -1;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Multiplies the units and convert numbers to global unit system.
        /// </summary>
        /// <returns>Factor to convert Units inside of this QuantityUnits to Global's UnitSystem units</returns>
        internal double FactorToGlobalUnitSystem()
        {
            // The product starts at 1.0, so an empty collection gives a factor of 1.0.
            var factorToGlobalUnitSystem = 1.0;
            for (int i = 0; i < Count; i++)
            {
                switch (UnitType(i))
                {
                    case UniversalUnitType.None:
                        break;

                    case UniversalUnitType.Angle:
                        // A negative exponent inverts the factor, so a unit in the denominator
                        // scales the other way.
                        factorToGlobalUnitSystem *= Math.Pow(
                            UnitConverter.ConversionFactor(Unit(i).ToAngleUnit(), GlobalUnitSystem.Angle.Unit),
                            Exponent(i));
                        break;

                    case UniversalUnitType.Force:
                        factorToGlobalUnitSystem *= Math.Pow(
                            UnitConverter.ConversionFactor(Unit(i).ToForceUnit(), GlobalUnitSystem.Force.Unit),
                            Exponent(i));
                        break;

                    case UniversalUnitType.Length:
                        factorToGlobalUnitSystem *= Math.Pow(
                            UnitConverter.ConversionFactor(Unit(i).ToLengthUnit(), GlobalUnitSystem.Length.Unit),
                            Exponent(i));
                        break;

                    case UniversalUnitType.Mass:
                        factorToGlobalUnitSystem *= Math.Pow(
                            UnitConverter.ConversionFactor(Unit(i).ToMassUnit(), GlobalUnitSystem.Mass.Unit),
                            Exponent(i));
                        break;

                    case UniversalUnitType.TemperatureAbsolute:
                        // Absolute temperatures carry an offset and cannot be scaled by a plain
                        // factor, so they contribute nothing here and must be converted
                        // separately.
                        factorToGlobalUnitSystem *= 1.0;
                        break;

                    case UniversalUnitType.TemperatureChanges:
                        factorToGlobalUnitSystem *= Math.Pow(
                            UnitConverter.ConversionFactor(Unit(i).ToTemperatureChangeUnit(), GlobalUnitSystem.TemperatureChange.Unit),
                            Exponent(i));
                        break;

                    case UniversalUnitType.Time:
                        factorToGlobalUnitSystem *= Math.Pow(
                            UnitConverter.ConversionFactor(Unit(i).ToTimeUnit(), GlobalUnitSystem.Time.Unit),
                            Exponent(i));
                        break;

                    default:
                        // None is skipped silently; only a type outside the handled values throws.
                        throw new InvalidOperationException((string.Format(
                            "Unit's type '{0}' is unknown", UnitType(i))));
                }
            }

            return factorToGlobalUnitSystem;
        }

        /// <summary>
        /// Make the convertion factor from current QuantityUnits to target QuantityUnits
        /// taking into account Power and Positive and Negative Exponents.
        /// </summary>
        /// <param name="source">Source QuantityUnits; i mean these should be transformed to target.</param>
        /// <param name="target">Target QuantityUnits; i mean these hasn't to be transformed.</param>
        /// <returns>Returns the transformation factor from current class to target class.</returns>
        /// <remarks> 
        /// Returns the factor to mult numbers in the Current(this) class
        /// to be expressed with the units in target class. I mean if this class (IS)
        /// "KiloNewton" and target (IS) "Newton" this method returns "1000";
        /// </remarks>
        internal static double FactorForConvertions(QuantityUnits source, QuantityUnits target)
        {
            // This requires the same count, with the same type and exponent at every position. Two
            // nulls pass through ReferenceEquals; a single null fails and throws here.
            if (!IsCompatibleByTypeAndExponents(source, target))
            {
                throw new InvalidQuantityOperationException(
                    QuantityParse.UserUnitString(source),
                    QuantityParse.UserUnitString(target));
            }

            // This is reached with nulls only when both are null, because a single null has
            // already thrown above.
            if (source == null && target == null)
            {
                return 1.0;
            }

            var factor = 1.0;

            for (var i = 0; i < source.Count; i++)
            {
                // Pairs are matched index by index, which relies on the positional check above;
                // the units at a position may still differ, and that difference is the factor.
                factor *= source.GetFactorFor(source.UnitWithExponent(i), target.UnitWithExponent(i));
            }

            return factor;
        }

        /// <summary>
        /// Make the convertion factor from current QuantityUnits to target QuantityUnits
        /// taking into account Positive and Negative Exponents.
        /// </summary>
        /// <param name="source">Source QuantityUnits; i mean these should be transformed to target.</param>
        /// <param name="target">Target QuantityUnits; i mean these hasn't to be transformed.</param>
        /// <returns>Returns the transformation factor from current class to target class.</returns>
        /// <remarks> 
        /// Returns the factor to mult numbers in the Current(this) class
        /// to be expressed with the units in target class. I mean if this class (IS)
        /// "KiloNewton" and target (IS) "Newton" this method returns "1000";
        /// </remarks>
        internal static double FactorForTransformedTo(QuantityUnits source, QuantityUnits target)
        {
            // This check is looser than the one in FactorForConvertions: only the net exponent per
            // type must balance, so the pair order and the split into several pairs may differ.
            if (!IsCompatibleWith(source, target))
            {
                throw new InvalidQuantityOperationException(
                    QuantityParse.UserUnitString(source),
                    QuantityParse.UserUnitString(target));
            }

            if (source == null && target == null)
            {
                return 1.0;
            }

            var factorForTransformedTo = 1.0;
            // The first pass multiplies in the factors between the target's own pairs of the same
            // type and sign, merging duplicates such as m*cm into one unit. GetFactorFor reads no
            // instance state, so it does not matter that it is called on source.
            for (var i = 0; i < target.Count - 1; i++)
            {
                for (var j = i + 1; j < target.Count; j++)
                {
                    factorForTransformedTo *= source.GetFactorFor(target.UnitWithExponent(i), target.UnitWithExponent(j));
                }
            }

            for (int i = 0; i < source.Count; i++)
            {
                // Each source pair is converted to the unit of the first target pair that has the
                // same type and sign.
                var index = target.IndexOf(source.UnitType(i), source.IsExponentPositive(i));
                if (index == -1)
                {
                    // This throws when the target holds that type only with the opposite sign, or
                    // not at all, even though the net exponents balanced in the compatibility
                    // check.
                    throw new InvalidOperationException(string.Format(
                        "Target QuantityUnit doesn't have units of type: '{0}'", source.UnitType(i)));
                }

                // The source pair's exponent is used here. For example, m^2 to cm^2 is 100^2 =
                // 10000.
                factorForTransformedTo *= Math.Pow(UniversalUnitMethods.FactorTo(source.Unit(i), target.m_pairs[index].Unit), source.Exponent(i));
            }

            return factorForTransformedTo;
        }

        /// <summary>
        /// Gets the factor to merge the units. 
        /// </summary>
        /// <param name="quantity">QuantityUnits to merge.</param>
        /// <returns>The factor to merge the units of QuantityUnits to just one unit</returns>
        /// <remarks>
        /// When a unit is merged with another that has same UnitType there is a factor to transform
        /// the first into terms of the other; This method returns that factor.
        /// </remarks>
        internal static double FactorForMergeUnits(QuantityUnits quantity)
        {
            // A null value means no units, so there is nothing to merge.
            if (quantity == null)
            {
                return 1.0;
            }

            var factorForMergeUnits = 1.0;
            // Each type is processed once, as the earliest pair of that type. Later pairs of the
            // same type are only compared against that first pair and not against each other.
            var processedTypes = new HashSet<UniversalUnitType>();

            for (var i = 0; i < quantity.m_pairs.Length; i++)
            {
                var type = quantity.m_pairs[i].UnitType;

                if (processedTypes.Contains(type))
                {
                    continue;
                }

                for (var j = i + 1; j < quantity.m_pairs.Length; j++)
                {
                    // For example, for {m*cm}, GetFactorFor(m, cm) with cm's exponent of 1 gives
                    // 100, so the product becomes cm^2. Pairs of a different type or opposite sign
                    // contribute 1.
                    factorForMergeUnits *= quantity.GetFactorFor(quantity.m_pairs[i], quantity.m_pairs[j]);
                }

                processedTypes.Add(type);
            }

            return factorForMergeUnits;
        }

        /// <summary>
        /// Initializes a new instance of the QuantityUnits class.
        /// </summary>
        /// <param name="UnitExponentPair">
        /// An array of Universal Units and theirs exponents
        /// </param>
        internal QuantityUnits(UnitExponentPair[] UnitExponentPair)
        {
            // The array is stored as given, not copied. Count, Equals and GetHashCode all read it,
            // so the caller must not change it afterwards.
            m_pairs = UnitExponentPair;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the number of Pairs into QuantityUnits.
        /// </summary>
        public int Count
        {
            get
            {
                return m_pairs.Length;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Determines whether the given object has the same units and exponents as this QuantityUnits.
        /// </summary>
        /// <param name="obj">The Object to compare</param>
        /// <returns>
        /// True, if both have the same units and exponents; Otherwise false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null obj fails the type test and returns false.
            if (!(obj is QuantityUnits))
            {
                return false;
            }

            var other = (QuantityUnits)obj;

            if (Count != other.Count)
            {
                return false;
            }

            for (var i = 0; i < Count; i++)
            {
                // The comparison is positional: {m*s} and {s*m} are not equal even though they
                // describe the same quantity.
                if (m_pairs[i].Unit != other.m_pairs[i].Unit)
                {
                    return false;
                }

                // Exponents are compared as exact doubles, so fractional exponents reached by
                // different arithmetic may differ.
                if (m_pairs[i].Exponent != other.m_pairs[i].Exponent)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the UnitExponentPair at the specified index. 
        /// </summary>
        /// <param name="index">Index of the element</param>
        /// <returns>UnitExponentPair at the specified index</returns>
        public UnitExponentPair UnitWithExponent(int index)
        {
            return m_pairs[index];
        }

        /// <summary>
        /// Gets the UniversalUnit at the specified index. 
        /// </summary>
        /// <param name="index">Index of the element</param>
        /// <returns>UniversalUnit at the specified index</returns>
        public UniversalUnit Unit(int index)
        {
            return m_pairs[index].Unit;
        }

        /// <summary>
        /// Gets the exponent of the UniversalUnit at the specified index. 
        /// </summary>
        /// <param name="index">Index of the element</param>
        /// <returns>Exponent the UniversalUnit at the specified index</returns>
        public double Exponent(int index)
        {
            return m_pairs[index].Exponent;
        }

        /// <summary>
        /// Gets the UniversalUnitType at the specified index. 
        /// </summary>
        /// <param name="index">Index of the element</param>
        /// <returns>UniversalUnitType at the specified index</returns>
        public UniversalUnitType UnitType(int index)
        {
            return m_pairs[index].UnitType;
        }

        /// <summary>
        /// Shows if the Units at the specified index are in positive exponent. 
        /// </summary>
        /// <param name="index">Index of the element</param>
        /// <returns>True, if the Units at the specified index are in positive exponent</returns>
        public bool IsExponentPositive(int index)
        {
            return m_pairs[index].IsExponentPositive;
        }

        /// <summary>
        /// Gets the UnitsTypes within inside of the collection of UnitExponentPairs.
        /// </summary>
        /// <returns>The Sequence of UnitsTypes</returns>
        public IEnumerable<UniversalUnitType> UnitsTypes()
        {
            foreach (var m_pair in m_pairs)
            {
                yield return m_pair.UnitType;
            }
        }

        /// <summary>
        /// Arranges 'UnitsTypes' and 'PositiveExponents' inside of the QuantityUnits given,
        /// according to the order inside of the other QuantityUnits.
        /// If the order is equal nothing happens. If the lenght is diferent too many elements are put 
        /// to a special "unset" unit.
        /// </summary>
        /// <param name="source">Source units, the units you wish to re-arrange.</param>
        /// <param name="target">Target units, units you wish are used to re-arrange.</param>
        /// <returns>The new QuantityUnits re-arranged who(IS) "equal" to the source</returns>
        /// <remarks> 
        /// For example you could have two instances of QuantityUnits 'first' and 'second' 
        /// who(IS) as follows: {L*MT^-2} and {MT^-2*L} respectively; In this example
        /// you could re-arrange 'first' according to 'second' calling this method in the following way:
        /// var rearranged = QuantityUnits.RearrangeAccordingTo(first, second); The returned QuantityUnits 
        /// now has the order inside of the possible QuantityUnits; In this example 
        /// first and second are equals.
        /// </remarks>
        public static QuantityUnits RearrangeAccordingTo(QuantityUnits source, QuantityUnits target)
        {
            if (!IsCompatibleWith(source, target))
            {
                throw new InvalidQuantityOperationException(
                    QuantityParse.UserUnitString(source),
                    QuantityParse.UserUnitString(target));
            }

            if (source == null || target == null)
            {
                throw new ArgumentException(
                    "Is not possible re-arrange 'units' in quantities without units");
            }

            // The result has the target's length and order.
            var newUnitPairs = new UnitExponentPair[target.Count];

            for (var i = 0; i < target.Count; i++)
            {
                var index = source.IndexOf(target.m_pairs[i].UnitType, target.m_pairs[i].IsExponentPositive);
                // The unit comes from the source and the exponent from the target, so the result
                // keeps the source units in the target's layout.
                newUnitPairs[i] = new UnitExponentPair(source.m_pairs[index].Unit, target.m_pairs[i].Exponent);
            }

            return QuantityUnitsCache.Fetch(newUnitPairs);
        }

        /// <summary>
        /// Pow to the value "power" each element inside of the collection.
        /// </summary>
        /// <param name="power">The power to introduce.</param>
        /// <returns>The Q^power into terms of current QuantityUnits</returns>
        public QuantityUnits Pow(double power)
        {
            // The order of the pairs and their units is kept; only the exponents change.
            var newUnitPairs = new UnitExponentPair[Count];

            for (var i = 0; i < Count; i++)
            {
                newUnitPairs[i] = new UnitExponentPair(m_pairs[i].Unit, m_pairs[i].RaisedExponentTo(power));
            }

            return QuantityUnitsCache.Fetch(newUnitPairs);
        }

        /// <summary>
        /// Sqrt to the value of each element at exponent of it inside of the collection.
        /// </summary>
        /// <returns>The Q^(1/2) into terms of current QuantityUnits</returns>
        public QuantityUnits Sqrt()
        {
            // The units are kept and only each exponent is transformed, with the order preserved.
            var newUnitPairs = new UnitExponentPair[Count];

            for (var i = 0; i < Count; i++)
            {
                newUnitPairs[i] = new UnitExponentPair(m_pairs[i].Unit, m_pairs[i].SqrtOfExponent());
            }

            return QuantityUnitsCache.Fetch(newUnitPairs);
        }

        /// <summary>
        /// Sorts elements inside of the collection; The positive exponent elements
        /// appear always before that negative exponent elements.
        /// </summary>
        /// <returns>The order QuantityUnits P.E first and negative after</returns>
        public QuantityUnits Sort()
        {
            // This is a stable partition: the relative order within the positive group and within
            // the negative group is kept. The two conditions are complementary, so each pair is
            // placed exactly once and the array is filled.
            var newUnitPairs = new UnitExponentPair[Count];

            int index = 0;

            for (int i = 0; i < Count; i++)
            {
                if (m_pairs[i].IsExponentPositive)
                {
                    newUnitPairs[index] = m_pairs[i];
                    index++;
                }
            }

            for (int i = 0; i < Count; i++)
            {
                if (!m_pairs[i].IsExponentPositive)
                {
                    newUnitPairs[index] = m_pairs[i];
                    index++;
                }
            }

            return QuantityUnitsCache.Fetch(newUnitPairs);
        }

        /// <summary>
        /// Convert elements inside of the collection using a ConvertToDelegate
        /// </summary>
        /// <param name="convert">Delegate used for convert the elements</param>
        /// <returns>QuantityUnits with all elements modified by ConvertToDelegate</returns>
        public QuantityUnits ConvertTo(ConvertToDelegate convert)
        {
            // Unlike Pow, Sqrt and Sort, the result here is built directly and not obtained
            // through QuantityUnitsCache.
            var result = new UnitExponentPair[m_pairs.Length];
            for (int i = 0; i < m_pairs.Length; i++)
            {
                result[i] = m_pairs[i].ConvertTo(convert);
            }

            return new QuantityUnits(result);
        }

        /// <summary>
        /// Convert elements inside of the collection to the units of a UnitSystemSpec
        /// </summary>
        /// <param name="unitSystemSpec">Unit system used for convert the elements</param>
        /// <returns>QuantityUnits with all elements expressed in the given unit system</returns>
        public QuantityUnits ConvertTo(UnitsApi1.UnitSystemSpec unitSystemSpec)
        {
            // The result is built directly, not through QuantityUnitsCache, with the pair order
            // kept.
            var result = new UnitExponentPair[m_pairs.Length];
            for (int i = 0; i < m_pairs.Length; i++)
            {
                result[i] = m_pairs[i].ConvertTo(unitSystemSpec);
            }

            return new QuantityUnits(result);
        }

        #endregion

        #region Public static methods

        /// <summary>
        /// Makes a rational check of the UniversalUnitsTypes and the exponents of each 
        /// to see if these are compatible; eg. '*' is compatible with 'N/m', and 'N/m^2'
        /// is compatible with 'Pa';
        /// </summary>
        /// <param name="current">The QuantityUnits current</param>
        /// <param name="other">The other QuantityUnits compared with current</param>
        /// <returns>True, if both QuantityUnits are rational compatibles; False Otherwise</returns>
        public static bool IsCompatibleWith(QuantityUnits current, QuantityUnits other)
        {
            // Two nulls count as compatible; exactly one null does not.
            if (ReferenceEquals(current, other))
            {
                return true;
            }

            if (current == null || other == null)
            {
                return false;
            }

            // This sums the net exponent per type: current's exponents are added and other's are
            // subtracted. For example, {L^1*L^1} against {L^2} gives 1+1-2 = 0, which is
            // compatible regardless of order or splitting.
            var equilibrateArray = new Dictionary<UniversalUnitType, double>();
            double value;
            var distinctOfCeroCount = 0;

            for (int i = 0; i < current.m_pairs.Length; i++)
            {
                // TryGetValue leaves value at 0.0 for a type not yet seen, so the first occurrence
                // starts from zero.
                equilibrateArray.TryGetValue(current.m_pairs[i].UnitType, out value);
                equilibrateArray[current.m_pairs[i].UnitType] = value + current.m_pairs[i].Exponent;
            }

            for (int i = 0; i < other.Count; i++)
            {
                equilibrateArray.TryGetValue(other.UnitType(i), out value);
                equilibrateArray[other.UnitType(i)] = value - other.Exponent(i);
            }

            foreach (var key in equilibrateArray.Keys)
            {
                // This is an exact double comparison; fractional exponents such as thirds may not
                // cancel to exactly 0.0.
                if (equilibrateArray[key] == 0.0)
                {
                    distinctOfCeroCount++;
                }
            }

            // Every type present on either side must net to zero.
            return (equilibrateArray.Count == distinctOfCeroCount);
        }

        /// <summary>
        /// Determines wheter an instance of QuantityUnits is compatible by its Exponents and its UnitTypes.
        /// For exmample: Meter and Cm isn't compatibles, Meter and Meter are compatibles.
        /// </summary>
        /// <param name="a">First QuantityUnits</param>
        /// <param name="b">Second QuantityUnits</param>
        /// <returns>True, if first and second are "equals" taking into account exponents and units; False Otherwise</returns>
        public static bool IsCompatibleByTypeAndExponents(QuantityUnits a, QuantityUnits b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (a == null || b == null)
            {
                return false;
            }

            // The check is order-sensitive and compares only type and exponent; the units
            // themselves are not compared, so m and cm pass.
            if (a.Count != b.Count)
            {
                return false;
            }

            for (var i = 0; i < a.Count; i++)
            {
                if (a.UnitType(i) != b.UnitType(i))
                {
                    return false;
                }

                if (a.Exponent(i) != b.Exponent(i))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Overrided methods

        /// <summary>
        /// Serves as the hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current System.Object.
        /// </returns>
        public override int GetHashCode()
        {
            // The pairs are mixed in order, so the hash depends on pair order, just as Equals
            // does.
            var hash = 0;

            for (int i = 0; i < m_pairs.Length; i++)
            {
                // 31 might look like a magical number but it is basically
                // a small odd number shifted by 5 binary bits.
                hash = (hash * 31) + m_pairs[i].GetHashCode();
            }

            return hash;
        }

        /// <summary>
        /// Calls QuantityParse.UserUnitString(QuantityUnit);
        /// </summary>
        /// <returns>
        /// A string that represents the current QuantityUnits.
        /// </returns>
        public override string ToString()
        {
            return QuantityParse.UserUnitString(this);
        }

        #endregion
    }
}
