/*
 * Picks the smaller of two plate heights, h_p1 and h_p2, one on each side of a supporting web.
 * Calc returns Math.Min of the two, optionally scaled by TimesFactor, and logs the step when
 * logging is active. Argument order does not matter: Min(200, 250) and Min(250, 200) both give
 * 200.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Smaller of the two plate heights on either side of the supporting web, Min(h_p1, h_p2), the height
    /// the combined punching shear checks use. Example: Min(250, 200) gives 200.
    /// </summary>
    public class EqMinimumPlateHeightForPunchingShear : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_p1, double h_p2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("h_pmin"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_p1"), Nomenclature.DisplayName("h_p2"), h_p1.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("h_pmin"), Nomenclature.DisplayName("h_p1"), Nomenclature.DisplayName("h_p2"), h_p1.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_p1, double h_p2)
        {
            // TimesFactor is applied after the Min, so it scales whichever height was smaller.
            double Result = TimesFactor * (Math.Min(h_p1, h_p2));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_p1, h_p2, Result);
            return Result;
        }

        public static double Calc(double h_p1, double h_p2)
        {
            // Math.Min returns NaN if either height is NaN, so a NaN height carries into the
            // result instead of being skipped; equal heights return that height.
            double Result = Math.Min(h_p1, h_p2);
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_p1, h_p2, Result);
            return Result;
        }
    }
}
