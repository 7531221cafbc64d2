/*
 * Computes the minimum fastener spacing as a fixed multiple of the diameter and logs the step when
 * logging is on; unlike most sibling equations it has no TimesFactor overload, so the log always
 * shows the plain form.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Minimum spacing of the fasteners, s_min = 5*d. Example: d = 20 gives 100.
    /// </summary>
    public class EqFastenerMinimumSpacing : EqEquation
    {
        private static void WriteCalcToLog(double d, double Result)
        {
            AddEquationToLog("{6} = 5*{7} = 5*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("s_min"), Nomenclature.DisplayName("d"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double d)
        {
            // The result is linear in d: d = 16 gives 80, and zero gives zero.
            double Result = 5.0 * d;
            if (IsLogginActive())
                WriteCalcToLog(d, Result);
            return Result;
        }
    }
}
