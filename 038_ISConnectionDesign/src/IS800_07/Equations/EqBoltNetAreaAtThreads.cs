using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Net area of bolt at threads
    /// </summary>
    public class EqBoltNetAreaAtThreads: EqEquation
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
        //10: Average of diameter of the bolt: d
        private static void WriteToLog(Double TimesFactor, Double d, Double Result)
        {
            // The report prints the coefficient as 0.78*π/4 with the exponent 2 wrapped in {1}
            // markers. Calc uses the folded constant instead, so the two must describe the same
            // number.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, {8} the name of d, {9} its value and {10} the area. The
                // result is formatted as Area, not Length.
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "0.78" + //Eq.5
                                 "*" + //Eq.6
                                 "π" + //Eq.7
                                 "/" + //Eq.8
                                 "4" + //Eq.9
                                 "*" + //Eq.10
                                 "{8}" + //Average of diameter of the bolt: d
                                 "{1}" + //UnitDisplay
                                 "2" + //Eq.9
                                 "{1}" + //UnitDisplay
                                 ")" + //Eq.17
                                 " = " + //Eq.18
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "0.78" + //Eq.5
                                 "*" + //Eq.6
                                 "π" + //Eq.7
                                 "/" + //Eq.8
                                 "4" + //Eq.9
                                 "*" + //Eq.10
                                 "{9}" + //Average of diameter of the bolt: d
                                 "{1}" + //UnitDisplay
                                 "2" + //Eq.9
                                 "{1}" + //UnitDisplay
                                 ")" + //Eq.17
                                 " = " + //Eq.18
                                 "{5}" + //Break - Main equation
                                 "{10}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(13), TimesFactor.ToSmartString(), Nomenclature.DisplayName(72), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") });
            }
            else //No times factor
            {
                // Without the factor, {7}, {8} and {9} are the name, value and result, and
                // TimesFactor is absent from the array.
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "0.78" + //Eq.2
                                 "*" + //Eq.3
                                 "π" + //Eq.4
                                 "/" + //Eq.5
                                 "4" + //Eq.6
                                 "*" + //Eq.7
                                 "{7}" + //Average of diameter of the bolt: d
                                 "{1}" + //UnitDisplay
                                 "2" + //Eq.9
                                 "{1}" + //UnitDisplay
                                 " = " + //Eq.10
                                 "0.78" + //Eq.11
                                 "*" + //Eq.12
                                 "π" + //Eq.13
                                 "/" + //Eq.14
                                 "4" + //Eq.15
                                 "*" + //Eq.7
                                 "{8}" + //Average of diameter of the bolt: d
                                 "{1}" + //UnitDisplay
                                 "2" + //Eq.17
                                 "{1}" + //UnitDisplay
                                 " = " + //Eq.18
                                 "{5}" + //Break - Main equation
                                 "{9}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(13), Nomenclature.DisplayName(72), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") });
            }
        }

        #endregion

        #region Equation (Public)

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="d">Average of diameter of the bolt [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Net area of bolt at threads [<see cref="GlobalUnitSystem.Area">Area</see>]</returns>
        public static Double Calc(Double TimesFactor, Double d)
        {
            // 0.6126105674500096 = 0.78 * π / 4, folded into one constant. The factor scales the
            // area linearly, not the diameter, and the result is in the square of the length unit.
            Double Result = TimesFactor * (0.6126105674500096 * Math.Pow(d, 2));

            if (IsLogginActive()) WriteToLog(TimesFactor, d, Result);

            return Result;
        }

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="d">Average of diameter of the bolt [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Net area of bolt at threads [<see cref="GlobalUnitSystem.Area">Area</see>]</returns>
        public static Double Calc(Double d)
        {
            // Example: d = 20 mm gives 0.61261 * 400 ≈ 245.0 mm², and doubling d to 40 mm
            // quadruples it to about 980.2 mm². Squaring removes the sign, so a negative d returns
            // a positive area.
            Double Result = 0.6126105674500096 * Math.Pow(d, 2);

            if (IsLogginActive()) WriteToLog(1, d, Result);

            return Result;
        }

        #endregion
    }
}
