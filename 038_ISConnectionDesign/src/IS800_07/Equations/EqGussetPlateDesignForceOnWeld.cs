/*
 * Turns a weld length and two weld stresses into a design force, using whichever is larger of the
 * peak stress and 1.25 times the average stress. Calc computes the force and, when logging is
 * active, WriteCalcToLog records the symbolic form, the substituted values and the result, with
 * L_w shown as a length and the result as a force. Nothing is stored, so each call stands alone.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design force on the gusset weld: the length times the larger of the peak stress and 1.25 times the
    /// average (weld ductility). Example: L = 400, f_peak = 4, f_avg = 3 give 400*Max(4, 3.75) = 1600.
    /// </summary>
    public class EqGussetPlateDesignForceOnWeld : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double L_w, double f_peak, double f_avg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*Max({9}, 1.25*{10})) = {7} * ({11}*Max({12}, 1.25*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("R_w"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("L_w"), Nomenclature.DisplayName("f_peak"), Nomenclature.DisplayName("f_avg"), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_peak.ToSmartString(DataType.Unitless), f_avg.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*Max({8}, 1.25*{9}) = {10}*Max({11}, 1.25*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("R_w"), Nomenclature.DisplayName("L_w"), Nomenclature.DisplayName("f_peak"), Nomenclature.DisplayName("f_avg"), L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_peak.ToSmartString(DataType.Unitless), f_avg.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double L_w, double f_peak, double f_avg)
        {
            // The 1.25 multiplier applies only to f_avg, so the average can govern even when it is
            // not the larger stress, e.g. L_w = 400, f_peak = 3, f_avg = 3 give 400*3.75 = 1500.
            // TimesFactor multiplies after the Max and never changes which stress governs.
            double Result = TimesFactor * (L_w * Math.Max(f_peak, 1.25 * f_avg));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, L_w, f_peak, f_avg, Result);
            return Result;
        }

        public static double Calc(double L_w, double f_peak, double f_avg)
        {
            // No clamping is done; the force is negative only if L_w is negative or both stresses
            // are.
            double Result = L_w * Math.Max(f_peak, 1.25 * f_avg);
            if (IsLogginActive())
                WriteCalcToLog(1.0, L_w, f_peak, f_avg, Result);
            return Result;
        }
    }
}
