/*
 * Combines four bolt force parts into one resultant. The first two arguments are added, the last
 * two are added, and the square root of the sum of their squares is taken, optionally scaled by a
 * factor. When logging is on, the worked line goes to the design log at High priority, where the
 * share equations use Medium. Each Calc computes before logging, and the factor-free overload logs
 * through the same writer with 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Resultant shear on the critical splice bolt: the horizontal parts (axial share and moment share)
    /// and the vertical parts (shear share and moment share) added, then combined, ((F_xa + F_zm)^2 + (F_xn +
    /// F_xm)^2)^0.5. Example: 10, 20, 30, 10 give 50.
    /// </summary>
    public class EqWebSpliceResultantUnitaryBoltShear : EqEquation
    {
        /// <summary>
        /// In the factor form, {7} is the factor, {8} to {11} are the four names, {12} to {15} are
        /// their values and {16} is the result. {1} brackets the exponents 2 and 0.5 in the printed
        /// formula.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double F_xa, double F_zm, double F_xn, double F_xm, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((({8} + {9}){1}2{1} + ({10} + {11}){1}2{1}){1}0.5{1}) = {7} * ((({12} + {13}){1}2{1} + ({14} + {15}){1}2{1}){1}0.5{1}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_b"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("F_xa"), Nomenclature.DisplayName("F_zm"), Nomenclature.DisplayName("F_xn"), Nomenclature.DisplayName("F_xm"), F_xa.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_zm.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_xn.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_xm.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (({7} + {8}){1}2{1} + ({9} + {10}){1}2{1}){1}0.5{1} = (({11} + {12}){1}2{1} + ({13} + {14}){1}2{1}){1}0.5{1} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_b"), Nomenclature.DisplayName("F_xa"), Nomenclature.DisplayName("F_zm"), Nomenclature.DisplayName("F_xn"), Nomenclature.DisplayName("F_xm"), F_xa.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_zm.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_xn.ToSmartString(DataType.Force, "{2}[", "]{2}"), F_xm.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double F_xa, double F_zm, double F_xn, double F_xm)
        {
            // With 10, 20, 30, 10 and a factor of 1.1: 10+20 = 30 and 30+10 = 40, then 900+1600 =
            // 2500, whose root is 50, times 1.1 gives 55. The pairing matters: 10, 10, 30, 20 give
            // sums of 20 and 50 and a result of about 53.85. Squaring drops each sum's sign, so
            // the result is never negative for a non-negative factor.
            double Result = TimesFactor * (Math.Sqrt(Math.Pow(F_xa + F_zm, 2.0) + Math.Pow(F_xn + F_xm, 2.0)));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, F_xa, F_zm, F_xn, F_xm, Result);
            return Result;
        }

        public static double Calc(double F_xa, double F_zm, double F_xn, double F_xm)
        {
            // Same pairing with no factor. Swapping the two arguments within a pair leaves the
            // result unchanged.
            double Result = Math.Sqrt(Math.Pow(F_xa + F_zm, 2.0) + Math.Pow(F_xn + F_xm, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(1.0, F_xa, F_zm, F_xn, F_xm, Result);
            return Result;
        }
    }
}
