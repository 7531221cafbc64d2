/*
 * Computes a dimensionless limit as 145 divided by the square root of F_y, optionally multiplied
 * by TimesFactor. When logging is active, it also records the formula, once with symbol names and
 * once with substituted values, in the equation log inherited from EqEquation. Each Calc overload
 * computes first and then logs through WriteToLog, and no state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using Bentley.Structural.Units;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMemberClassificationFlangeLimit1 : EqEquation
    {        
        /// <summary>
        /// F_y is formatted as a pressure, while the result is written without a unit. In the
        /// branch without the factor, every later slot index drops by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + 
                    " = {7} * (145/({8})" + 
                    "{1}(1/2){1}) = {7} * (145/({9})" +
                    "{1}(1/2){1}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(69), TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(17), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6}" +
                    " = 145/({7})" +
                    "{1}(1/2){1} = 145/({8})" +
                    "{1}(1/2){1} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(69), NomenclatureStiffeners.DisplayName(17), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double F_y)
        {
            // F_y enters Math.Pow as its stored number, with no unit factor applied here. If that
            // number is 350, the result is 145 / 18.708 ≈ 7.75. Zero gives infinity and a negative
            // value gives NaN, with no exception.
            double Result = TimesFactor *
                (
                    145 / Math.Pow(F_y, 0.5)
                );
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_y, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form. It logs with a factor of 1, leaving MustApplyTimesFactor to decide
        /// whether that factor appears.
        /// </summary>
        public static double Calc(double F_y)
        {
            double Result =
                    145 / Math.Pow(F_y, 0.5);
            if (IsLogginActive())
                WriteToLog(1, F_y, Result);
            return Result;
        }
    }
}
