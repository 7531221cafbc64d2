/*
 * Caps the actual projected cone area of an anchor group at n times the reference area of one
 * anchor, so the group never counts more area than n separate cones, and logs the step. The caller
 * passes the raw group area, the anchor count as a double and the single-anchor reference area.
 * The result carries the same symbol, A_cN, that the characteristic resistance uses in its area
 * ratio.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Actual projected area of a group, no more than n times the area of one anchor:
    /// Min(A_cN, n*A0_cN). Example: Min(200000, 2*90000) gives 180000.
    /// </summary>
    public class EqFastenerTensionConcreteConeGroupActualArea : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double A_cN, double n, double A0_cN, double Result)
        {
            // Both layouts name A_cN on each side of the equals sign, so the log shows the capped
            // value under the same symbol as the input.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9}*{10})) = {7} * (Min({11}, {12}*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_cN"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("A0_cN"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, {8}*{9}) = Min({10}, {11}*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cN"), Nomenclature.DisplayName("A_cN"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("A0_cN"), A_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), A0_cN.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_cN, double n, double A0_cN)
        {
            // Example: n = 1, A_cN = 100000 and A0_cN = 90000 give 90000. Math.Min returns NaN if
            // either argument is NaN. With n = 0 the result is zero for any positive area.
            double Result = TimesFactor * (Math.Min(A_cN, n * A0_cN));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_cN, n, A0_cN, Result);
            return Result;
        }

        public static double Calc(double A_cN, double n, double A0_cN)
        {
            // Same cap without a multiplier. The log receives 1.0 as the factor.
            double Result = Math.Min(A_cN, n * A0_cN);
            if (IsLogginActive())
                WriteCalcToLog(1.0, A_cN, n, A0_cN, Result);
            return Result;
        }
    }
}
