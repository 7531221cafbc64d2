/*
 * Multiplies two quantities by merging their unit lists. The multiplicand's units are copied into
 * a numerator list (positive exponents) and a denominator list (negative exponents). Each
 * multiplier unit is then either merged into a held unit of the same type on the same side, or
 * appended. Merging adds exponents and folds the unit conversion into one scalar factor that
 * scales the product of the values. Two dictionaries record, per unit type and side, where the
 * next same-type search begins. Only Multiply is public, and it builds a new instance for each
 * call, so this state lasts for one multiplication only.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Units
{
    #region QuantityMultiplier

    internal struct QuantityMultiplier
    {
        /// <summary>
        /// Fixed-capacity list of unit/exponent pairs: Add throws once every slot is filled, and
        /// reading or updating an index at or past Count throws.
        /// </summary>
        class UnitArrayForMultiply
        {
            readonly UnitExponentPair[] m_unitsList;
            /// <summary>
            /// Number of filled slots, which is also the slot the next Add writes to.
            /// </summary>
            int m_nextFreePosition;

            public UnitArrayForMultiply(int maximun)
            {
                m_unitsList = new UnitExponentPair[maximun];
                m_nextFreePosition = 0;
            }

            public int Count
            {
                get { return m_nextFreePosition; }
            }

            public void Add(UnitExponentPair unit)
            {
                if (m_nextFreePosition == m_unitsList.Length)
                    throw new InvalidOperationException("Maximum length has been reached in QuantityUnitsArray");
                m_unitsList[m_nextFreePosition++] = unit;
            }

            public void IncrementExponent(int index, double amount)
            {
                if (index >= m_nextFreePosition)
                    throw new InvalidOperationException("Maximum length has been reached in QuantityUnitsArray");
                // Exponents are added, fractional ones included, so a square root combines by
                // sum as well. For example, 2 and 3 give 5, and 0.5 and 2 give 2.5.
                m_unitsList[index] = new UnitExponentPair(m_unitsList[index].Unit,
                                                          m_unitsList[index].Exponent + amount);
            }

            public UnitExponentPair UnitAt(int index)
            {
                if (index >= m_nextFreePosition)
                    throw new InvalidOperationException("Maximum length has been reached in QuantityUnitsArray");
                return m_unitsList[index];
            }

            /// <summary>
            /// Linear scan returning the first index at or after startIndex whose unit type
            /// matches, or -1; a startIndex at or past Count also gives -1.
            /// </summary>
            public int NextUnitIndexOf(UniversalUnitType type, int startIndex)
            {
                for (int i = startIndex; i < m_nextFreePosition; i++)
                {
                    if (UnitAt(i).UnitType == type)
                        return i;
                }
                return -1;
            }
        }

        readonly UnitArrayForMultiply m_numerator;
        readonly UnitArrayForMultiply m_denominator;
        /// <summary>
        /// Per unit type, the index in the matching list where the next same-type search starts: 0
        /// when the type is registered, then one past each held unit that has merged.
        /// </summary>
        readonly Dictionary<UniversalUnitType, int> NumUnitsByTypeInNumerator;
        readonly Dictionary<UniversalUnitType, int> NumUnitsByTypeInDenominator;

        /// <summary>
        /// Picks the side by exponent sign and returns the stored search start for the unit's type;
        /// if the type is new on that side, it appends the unit, registers the type at 0 and
        /// returns -1, telling the caller the unit is already placed.
        /// </summary>
        private int PositionToStartSearch(UnitExponentPair unit)
        {
            if (unit.IsExponentPositive)
            {
                int position;
                if (NumUnitsByTypeInNumerator.TryGetValue(unit.UnitType, out position))
                {
                    return position;
                }
                else
                {
                    m_numerator.Add(unit);
                    NumUnitsByTypeInNumerator.Add(unit.UnitType, 0);
                    return -1;
                }
            }
            else
            {
                int position;
                if (NumUnitsByTypeInDenominator.TryGetValue(unit.UnitType, out position))
                {
                    return position;
                }
                else
                {
                    m_denominator.Add(unit);
                    NumUnitsByTypeInDenominator.Add(unit.UnitType, 0);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Copies every multiplicand unit in order to the side matching its exponent sign, keeping
        /// same-type duplicates as separate entries, and registers each type with search start 0.
        /// </summary>
        private void OrganizeUnitsOfMultiplicand(QuantityUnits units)
        {
            for (int i = 0; i < units.Count; i++)
            {
                UniversalUnitType unitType = units.UnitType(i);

                if (units.IsExponentPositive(i))
                {
                    m_numerator.Add(units.UnitWithExponent(i));
                    if (!NumUnitsByTypeInNumerator.ContainsKey(unitType))
                    {
                        NumUnitsByTypeInNumerator.Add(unitType, 0);
                    }
                }
                else
                {
                    m_denominator.Add(units.UnitWithExponent(i));
                    if (!NumUnitsByTypeInDenominator.ContainsKey(unitType))
                    {
                        NumUnitsByTypeInDenominator.Add(unitType, 0);
                    }
                }
            }
        }

        /// <summary>
        /// For a type already registered on its side, finds the next same-type held unit that has
        /// not merged yet: with none it appends the unit, otherwise it merges. Example: if FactorTo
        /// gives 0.001 and the multiplier exponent is 2, the factor gains 0.000001 and the held
        /// exponent grows by 2.
        /// </summary>
        private void OperateWithMultiplier(QuantityUnits units, out double conversionFactor)
        {
            conversionFactor = 1;
            for (int i = 0; i < units.Count; i++)
            {
                UniversalUnit unitDivisor = units.Unit(i);
                UniversalUnitType unitType = units.UnitType(i);
                double unitExponent = units.Exponent(i);
                int positionToSearch = PositionToStartSearch(units.UnitWithExponent(i));

                if (positionToSearch != -1)
                {
                    if (units.IsExponentPositive(i))
                    {
                        int index = m_numerator.NextUnitIndexOf(unitType, positionToSearch);
                        if (index == -1)
                        {
                            m_numerator.Add(units.UnitWithExponent(i));
                        }
                        else
                        {
                            // FactorTo runs from the multiplier's unit to the held unit, so the
                            // value is expressed in the unit that stays in the result.
                            conversionFactor *= Math.Pow(unitDivisor.FactorTo(m_numerator.UnitAt(index).Unit),
                                                         units.Exponent(i));

                            m_numerator.IncrementExponent(index, unitExponent);
                            // Moving the search start past this index stops a later same-type
                            // multiplier unit from merging into this held unit again.
                            NumUnitsByTypeInNumerator[unitType] = index + 1;
                        }
                    }
                    else
                    {
                        int index = m_denominator.NextUnitIndexOf(unitType, positionToSearch);
                        if (index == -1)
                        {
                            m_denominator.Add(units.UnitWithExponent(i));
                        }
                        else
                        {
                            conversionFactor *= Math.Pow(unitDivisor.FactorTo(m_denominator.UnitAt(index).Unit),
                                                         units.Exponent(i));

                            m_denominator.IncrementExponent(index, unitExponent);
                            NumUnitsByTypeInDenominator[unitType] = index + 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Numerator entries come first, then denominator entries, each in insertion order;
        /// matching happens only within one side, so one type can appear with both a positive and a
        /// negative exponent.
        /// </summary>
        private UnitExponentPair[] ListOfResultingUnits()
        {
            List<UnitExponentPair> list = new List<UnitExponentPair>();

            for (int i = 0; i < m_numerator.Count; i++)
            {
                list.Add(m_numerator.UnitAt(i));
            }

            for (int i = 0; i < m_denominator.Count; i++)
            {
                list.Add(m_denominator.UnitAt(i));
            }

            return list.ToArray();
        }

        /// <summary>
        /// Each side is sized to maximun because every input unit is added to one side at most
        /// once, so the sum of both counts is enough.
        /// </summary>
        QuantityMultiplier(int maximun)
        {
            m_numerator = new UnitArrayForMultiply(maximun);
            m_denominator = new UnitArrayForMultiply(maximun);
            NumUnitsByTypeInNumerator = new Dictionary<UniversalUnitType, int>();
            NumUnitsByTypeInDenominator = new Dictionary<UniversalUnitType, int>();
        }

        public static Quantity Multiply(double valueMultiplicand, QuantityUnits multiplicand,
                                        double valueMultiplier, QuantityUnits multiplier)
        {
            // A null unit list counts as dimensionless: with both null the product becomes a pure
            // factor, and with one null the other list's units are kept without conversion.
            if (multiplicand == null && multiplier == null)
            {
                return Quantity.FromFactor(valueMultiplicand*valueMultiplier);
            }
            else if (multiplicand == null || multiplier == null)
            {
                return new Quantity(valueMultiplicand * valueMultiplier, multiplicand ?? multiplier);
            }
            else
            {
                int maximun = multiplicand.Count + multiplier.Count; /* don't expect it to be more than this */

                QuantityMultiplier quantityMultiplier = new QuantityMultiplier(maximun);
                quantityMultiplier.OrganizeUnitsOfMultiplicand(multiplicand);

                double conversionFactor;
                quantityMultiplier.OperateWithMultiplier(multiplier, out conversionFactor);

                // The conversion factor scales only valueMultiplier before the product is formed,
                // and the merged lists become the result's units.
                return new Quantity(valueMultiplicand*(valueMultiplier*conversionFactor),
                                         quantityMultiplier.ListOfResultingUnits());
            }
        }
    }

    #endregion // QuantityMultiplier
}
