/*
 * Computes m = D_h/2 + 2*t_p from the hole diameter and end plate thickness, optionally multiplied
 * by a factor, and logs the substituted formula when logging is on. Both Calc overloads compute
 * first and log afterwards, passing the finished result so the log shows the same value that is
 * returned. The result is labelled with the m symbol, which EqFEPPryingRatio also uses for its
 * lever-arm input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqFEPPryingForceLeverArm : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double D_h, double t_p, double Result)
        {
            // Both branches format the result as a length (DataType.Unit). The plain branch drops
            // the factor entry, so its indices run one lower.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2 + 2*{9}) = {7} * ({10}/2 + 2*{11}) = {5}{12}{5}",
                                new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.m), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.D_h), Nomenclature.DisplayName(Nomenclature.Parameter.t_p), D_h.ToSmartString(DataType.Unit, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-Appendix D", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/2 + 2*{8} = {9}/2 + 2*{10} = {5}{11}{5}",
                                new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.m), Nomenclature.DisplayName(Nomenclature.Parameter.D_h), Nomenclature.DisplayName(Nomenclature.Parameter.t_p), D_h.ToSmartString(DataType.Unit, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-Appendix D", EQuationPriority.Low);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="D_h">Diameter of hole for bolt</param>
        /// <param name="t_p">End plate thickness</param>
        public static Double Calc(Double TimesFactor, Double D_h, Double t_p)
        {
            // Example: D_h = 22 and t_p = 15 give 22/2 + 2*15 = 41. The factor scales the whole
            // sum, so a factor of 1.5 gives 61.5.
            var result = TimesFactor * (D_h / 2 + 2 * t_p);
            if (IsLogginActive())
                WriteToLog(TimesFactor, D_h, t_p, result);
            return result;
        }

        /// <param name="D_h">Diameter of hole for bolt</param>
        /// <param name="t_p">End plate thickness</param>
        public static Double Calc(Double D_h, Double t_p)
        {
            // Unscaled form; WriteToLog receives 1 as the factor.
            var result = D_h / 2 + 2 * t_p;
            if (IsLogginActive())
                WriteToLog(1, D_h, t_p, result);
            return result;
        }
    }
}
