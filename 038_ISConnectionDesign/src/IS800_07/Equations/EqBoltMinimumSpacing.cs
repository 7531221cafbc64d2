using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Minimum spacing for the bolt (IS 800:2007)
    /// </summary>
    public class EqBoltMinimumSpacing : EqEquation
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
        //10: d_h
        private static void WriteToLog(Double TimesFactor, Double d, Double Result)
        {
            // {7} is the factor, {8} the name, {9} the value of d and {10} the result. The
            // no-factor layout omits TimesFactor and shifts these down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "2.5" + //Eq.4
                                 "*" + //Eq.5
                                 "{8}" + //d
                                 ")" + //Eq.6
                                 " = " + //Eq.7
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "2.5" + //Eq.4
                                 "*" + //Eq.5
                                 "{9}" + //d
                                 ")" + //Eq.6
                                 " = " + //Eq.7
                                 "{5}" + //Break - Main equation
                                 "{10}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(268), TimesFactor.ToSmartString(), Nomenclature.DisplayName(72), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") });
            }
            else //No times factor
            {
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "2.5" + //Eq.2
                                 "*" + //Eq.3
                                 "{7}" + //d
                                 " = " + //Eq.4
                                 "2.5" + //Eq.5
                                 "*" + //Eq.6
                                 "{8}" + //d
                                 " = " + //Eq.7
                                 "{5}" + //Break - Main equation
                                 "{9}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(268), Nomenclature.DisplayName(72), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") });
            }
        }

        #endregion

        #region Equation (Public)

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="d">Bolt diameter [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Minimum spacing for the bolt [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double Calc(Double TimesFactor, Double d)
        {
            // Example: d = 20 mm gives 2.5 * 20 = 50 mm, and factor 1.2 gives 60 mm. d is the bolt
            // diameter here, not the hole diameter used for edge distance.
            Double Result = TimesFactor * (2.5 * d);

            if (IsLogginActive()) WriteToLog(TimesFactor, d, Result);

            return Result;
        }

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="d">Bolt diameter [<see cref="GlobalUnitSystem.Length">Length</see>]</param>
        /// <returns>Minimum spacing for the bolt [<see cref="GlobalUnitSystem.Length">Length</see>]</returns>
        public static Double Calc(Double d)
        {
            // Zero or negative d is not rejected and is scaled straight into the result.
            Double Result = 2.5 * d;

            if (IsLogginActive()) WriteToLog(1, d, Result);

            return Result;
        }

        #endregion
    }
}
