/*
 * Returns the least minor-axis moment the splice bolts must carry, one eighth of M_czRd,
 * optionally multiplied by a factor. When logging is active it records the worked formula. The
 * value is computed first and then passed to WriteCalcToLog, so logging has no effect on it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Least minor axis moment the splice bolts must carry, 0.125*M_cz,Rd. Example: 80000 gives 10000.
    /// </summary>
    public class EqWebMinimumRequiredMinorAxisBoltsMomentResistance : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double M_czRd, double Result)
        {
            // Input and result are both rendered as moments. The coefficient 0.125 is written
            // literally in both templates and must be kept equal to the one in Calc.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.125*{8}) = {7} * (0.125*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_min"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("M_czRd"), M_czRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.125*{7} = 0.125*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_min"), Nomenclature.DisplayName("M_czRd"), M_czRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double M_czRd)
        {
            // Example: factor 1.5, M_czRd = 160000 give 1.5*20000 = 30000. The sign of M_czRd
            // carries through unchanged.
            double Result = TimesFactor * (0.125 * M_czRd);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, M_czRd, Result);
            return Result;
        }

        /// <summary>
        /// Unscaled form; it logs with 1.0 as the factor.
        /// </summary>
        public static double Calc(double M_czRd)
        {
            double Result = 0.125 * M_czRd;
            if (IsLogginActive())
                WriteCalcToLog(1.0, M_czRd, Result);
            return Result;
        }
    }
}
