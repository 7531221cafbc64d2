/*
 * Returns the least major-axis shear the web splice must carry, 2.5 percent of N_cRd, optionally
 * multiplied by a factor. When logging is active it records the substituted formula. Each overload
 * computes before calling WriteCalcToLog, so logging never changes the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Least shear the web splice must carry about the major axis, 0.025*N_c,Rd. Example: 1000000 gives
    /// 25000.
    /// </summary>
    public class EqWebMinimumRequiredMajorAxisShearResistance : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double N_cRd, double Result)
        {
            // Both N_cRd and the result are rendered as forces. The coefficient 0.025 is written
            // literally in both templates and must match Calc.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.025*{8}) = {7} * (0.025*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_min"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("N_cRd"), N_cRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.025*{7} = 0.025*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_min"), Nomenclature.DisplayName("N_cRd"), N_cRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double N_cRd)
        {
            // Example: factor 2, N_cRd = 2000000 give 2*50000 = 100000. A negative N_cRd gives a
            // negative minimum; nothing takes the magnitude.
            double Result = TimesFactor * (0.025 * N_cRd);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, N_cRd, Result);
            return Result;
        }

        /// <summary>
        /// Factor-free form; it logs with a factor of 1.0.
        /// </summary>
        public static double Calc(double N_cRd)
        {
            double Result = 0.025 * N_cRd;
            if (IsLogginActive())
                WriteCalcToLog(1.0, N_cRd, Result);
            return Result;
        }
    }
}
