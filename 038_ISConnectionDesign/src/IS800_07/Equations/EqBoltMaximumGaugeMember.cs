using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Maximum gauge for the bolt on member (IS 800:2007 Cl. 10.2.3.3)
    /// </summary>
    public class EqBoltMaximumGaugeMember : EqEquation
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
        //10: Thickness of the outside plate: t
        private static void WriteToLog(Double TimesFactor, Double t, Double Result)
        {
            // The 100 and 300 constants are printed as literal millimetre text wrapped in {2}
            // markers. t and the result are formatted in the current length unit. Changing a
            // constant in Calc does not change the printed one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, {8} the name of t, {9} its value and {10} the result. The
                // no-factor layout shifts each of these down by one and omits TimesFactor from its
                // array.
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "min" + //Eq.4
                                 "(" + //Eq.5
                                 "100 " + //Eq.6
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.7
                                 "{2}" + //UnitDisplay
                                 " + " + //Eq.8
                                 "4" + //Eq.9
                                 "*" + //Eq.10
                                 "{8}" + //Thickness of the outside plate: t
                                 "," + //Eq.11
                                 " " + //Eq.12
                                 "300 " + //Eq.13
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.14
                                 "{2}" + //UnitDisplay
                                 ")" + //Eq.15
                                 ")" + //Eq.16
                                 " = " + //Eq.17
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "min" + //Eq.4
                                 "(" + //Eq.5
                                 "100 " + //Eq.6
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.7
                                 "{2}" + //UnitDisplay
                                 " + " + //Eq.8
                                 "4" + //Eq.9
                                 "*" + //Eq.10
                                 "{9}" + //Thickness of the outside plate: t
                                 "," + //Eq.11
                                 " " + //Eq.12
                                 "300 " + //Eq.13
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.14
                                 "{2}" + //UnitDisplay
                                 ")" + //Eq.15
                                 ")" + //Eq.16
                                 " = " + //Eq.17
                                 "{5}" + //Break - Main equation
                                 "{10}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(267), TimesFactor.ToSmartString(), Nomenclature.DisplayName(294), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "Cl. 10.2.3.3");
            }
            else //No times factor
            {
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "min" + //Eq.2
                                 "(" + //Eq.3
                                 "100 " + //Eq.4
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.5
                                 "{2}" + //UnitDisplay
                                 " + " + //Eq.6
                                 "4" + //Eq.7
                                 "*" + //Eq.8
                                 "{7}" + //Thickness of the outside plate: t
                                 "," + //Eq.9
                                 " " + //Eq.10
                                 "300 " + //Eq.11
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.12
                                 "{2}" + //UnitDisplay
                                 ")" + //Eq.13
                                 " = " + //Eq.14
                                 "min" + //Eq.2
                                 "(" + //Eq.3
                                 "100 " + //Eq.4
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.5
                                 "{2}" + //UnitDisplay
                                 " + " + //Eq.6
                                 "4" + //Eq.7
                                 "*" + //Eq.8
                                 "{8}" + //Thickness of the outside plate: t
                                 "," + //Eq.9
                                 " " + //Eq.10
                                 "300 " + //Eq.11
                                 "{2}" + //UnitDisplay
                                 "[mm]" + //Eq.12
                                 "{2}" + //UnitDisplay
                                 ")" + //Eq.13
                                 " = " + //Eq.14
                                 "{5}" + //Break
                                 "{9}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(267), Nomenclature.DisplayName(294), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "Cl. 10.2.3.3");
            }
        }

        #endregion

        #region Equation (Public)

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="t">Thickness of the outside plate [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Maximum gauge for the bolt on member [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double Calc(Double TimesFactor, Double t)
        {
            // The millimetre constants are converted through GlobalUnitSystem.Length.mm, so t must
            // already be in that same global length unit. The factor multiplies after the min and
            // scales the 300 mm cap too: factor 1.5 with t = 60 mm gives 450 mm.
            Double Result = TimesFactor * MathEx.Min(new Double[] { 100 * GlobalUnitSystem.Length.mm + 4 * t,
                                                                    300 * GlobalUnitSystem.Length.mm });
            if (IsLogginActive()) WriteToLog(TimesFactor, t, Result);

            return Result;
        }

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="t">Thickness of the outside plate [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Maximum gauge for the bolt on member [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double Calc(Double t)
        {
            // Example: t = 10 mm gives min(100 + 40, 300) = 140 mm. The 300 mm cap governs once t
            // reaches 50 mm. Zero t still gives 100 mm, the floor of this expression.
            Double Result = MathEx.Min(new Double[] { 100 * GlobalUnitSystem.Length.mm + 4 * t,
                                                      300 * GlobalUnitSystem.Length.mm });
            if (IsLogginActive()) WriteToLog(1, t, Result);

            return Result;
        }

        #endregion
    }
}
