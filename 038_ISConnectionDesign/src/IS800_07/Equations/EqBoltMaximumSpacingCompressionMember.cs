using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Maximum spacing for the bolt on compression member (IS 800:2007 Cl. 10.2.3.2)
    /// </summary>
    public class EqBoltMaximumSpacingCompressionMember : EqEquation
    {

        #region Supporting Methods (Private)

        //2: "~*s~" - List Separator
        //3: "~*S~" - Decimal Separator
        //4: "~Unit1~" - Unit 1
        //5: "~symbol~"
        //6: "~*I~" - init
        //7: "~*B~" - Break (paragraph)
        //8: Times factor: TimesFactor
        //9: Result: Result
        //10: Thickness of thinner connected part: t
        private static void WriteToLog(Double TimesFactor, Double t, Double Result)
        {
            // The 12 and 200 in the report are literal text, separate from the numbers in Calc. A
            // change to either must be made in both layouts and both overloads.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, {8} the name of t, {9} its value and {10} the result. The
                // array below must keep that order.
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "min" + //Eq.4
                                 "(" + //Eq.5
                                 "12" + //Eq.6
                                 "*" + //Eq.7
                                 "{8}" + //Thickness of thinner connected part: t
                                 "," + //Eq.8
                                 " " + //Eq.9
                                 "200 " + //Eq.10
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.11
                                 "{2}" + //UnitDisplay
                                 ")" + //Eq.12
                                 ")" + //Eq.13
                                 " = " + //Eq.14
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "min" + //Eq.4
                                 "(" + //Eq.5
                                 "12" + //Eq.6
                                 "*" + //Eq.7
                                 "{9}" + //Thickness of thinner connected part: t
                                 "," + //Eq.8
                                 " " + //Eq.9
                                 "200 " + //Eq.10
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.11
                                 "{2}" + //UnitDisplay
                                 ")" + //Eq.12
                                 ")" + //Eq.13
                                 " = " + //Eq.14
                                 "{5}" + //Break - Main equation
                                 "{10}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(267), TimesFactor.ToSmartString(), Nomenclature.DisplayName(294), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "Cl. 10.2.3.2");
            }
            else //No times factor
            {
                // This is the same layout with the factor slot removed, so the name, value and
                // result sit at {7}, {8} and {9}.
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "min" + //Eq.2
                                 "(" + //Eq.3
                                 "12" + //Eq.4
                                 "*" + //Eq.5
                                 "{7}" + //Thickness of thinner connected part: t
                                 "," + //Eq.6
                                 " " + //Eq.7
                                 "200 " + //Eq.8
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.9
                                 "{2}" + //UnitDisplay
                                 ")" + //Eq.10
                                 " = " + //Eq.11
                                 "min" + //Eq.2
                                 "(" + //Eq.3
                                 "12" + //Eq.4
                                 "*" + //Eq.5
                                 "{8}" + //Thickness of thinner connected part: t
                                 "," + //Eq.6
                                 " " + //Eq.7
                                 "200 " + //Eq.8
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.9
                                 "{2}" + //UnitDisplay
                                 ")" + //Eq.10
                                 " = " + //Eq.11
                                 "{5}" + //Break
                                 "{9}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(267), Nomenclature.DisplayName(294), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "Cl. 10.2.3.2");
            }
        }

        #endregion

        #region Equation (Public)

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="t">Thickness of thinner connected part [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Maximum spacing for the bolt on compression member [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double Calc(Double TimesFactor, Double t)
        {
            // The factor is applied after the min, so it scales the 200 mm cap as well: factor 1.5
            // with t = 20 mm gives 300 mm. t must be in the global length unit the 200 mm constant
            // is converted into.
            Double Result = TimesFactor * MathEx.Min(new Double[] { 12 * t,
                                                                    200 * GlobalUnitSystem.Length.mm });
            if (IsLogginActive()) WriteToLog(TimesFactor, t, Result);

            return Result;
        }

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="t">Thickness of thinner connected part [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Maximum spacing for the bolt on compression member [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double Calc(Double t)
        {
            // Example: t = 10 mm gives min(120, 200) = 120 mm, and the cap governs from t ≈ 16.7
            // mm upward. Zero t gives zero spacing, and a negative t gives a negative result
            // because nothing clamps it.
            Double Result = MathEx.Min(new Double[] { 12 * t,
                                                      200 * GlobalUnitSystem.Length.mm });
            if (IsLogginActive()) WriteToLog(1, t, Result);

            return Result;
        }

        #endregion
    }
}
