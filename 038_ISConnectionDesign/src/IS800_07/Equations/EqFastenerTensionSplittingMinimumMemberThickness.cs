/*
 * Returns the minimum member thickness for splitting as twice the effective embedment depth, and
 * logs the doubling when logging is on. Unlike its neighbours it has no multiplier overload, so
 * its log writer has a single form.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Minimum member thickness for splitting failure, h_min = 2*h_ef. Example: h_ef = 150 gives 300.
    /// </summary>
    public class EqFastenerTensionSplittingMinimumMemberThickness : EqEquation
    {
        private static void WriteCalcToLog(double h_ef, double Result)
        {
            AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("h_min"), Nomenclature.DisplayName("h_ef"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.7", EQuationPriority.Medium);
        }

        public static double Calc(double h_ef)
        {
            // The result is linear in h_ef, so a negative or zero depth passes straight through
            // unchecked.
            double Result = 2.0 * h_ef;
            if (IsLogginActive())
                WriteCalcToLog(h_ef, Result);
            return Result;
        }
    }
}
