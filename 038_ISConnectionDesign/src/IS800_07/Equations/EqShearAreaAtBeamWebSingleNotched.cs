/*
 * Computes the shear area left in the tee at a single beam notch. It takes the tee area, removes
 * the full flange b*t_f, and adds back (t_w + 2*r)*t_f/2. An optional TimesFactor scales the
 * result. Each overload evaluates first. Only while logging is active does it write the symbolic
 * and numeric form under "SCI P358".
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear area of the tee at a single notch, A_tee - b*t_f + (t_w + 2*r)*t_f/2 (the rolled T
    /// rule of EN 1993-1-1 6.2.6(3)). Example: 4520 - 1800 + (8 + 24)*10/2 gives 2880.
    /// </summary>
    public class EqShearAreaAtBeamWebSingleNotched : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double A_tee, double b, double t_f, double t_w, double r, double Result)
        {
            // t_f ({10}, value {15}) is referenced twice because it appears in both the flange
            // term and the added-back term. A_tee and the result are formatted as areas and the
            // other inputs as lengths.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9}*{10} + ({11} + 2*{12})*{10}/2) = {7} * ({13} - {14}*{15} + ({16} + 2*{17})*{15}/2) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_vN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_tee"), Nomenclature.DisplayName("b"), Nomenclature.DisplayName("t_f"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("r"), A_tee.ToSmartString(DataType.Area, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - {8}*{9} + ({10} + 2*{11})*{9}/2 = {12} - {13}*{14} + ({15} + 2*{16})*{14}/2 = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_vN"), Nomenclature.DisplayName("A_tee"), Nomenclature.DisplayName("b"), Nomenclature.DisplayName("t_f"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("r"), A_tee.ToSmartString(DataType.Area, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_tee, double b, double t_f, double t_w, double r)
        {
            // Example: A_tee 3000, b 150, t_f 9, t_w 6 and r 10 give 3000 - 1350 + 26*9/2 = 1767.
            // A flange area b*t_f larger than A_tee can make the result negative, since nothing
            // clamps it.
            double Result = TimesFactor * (A_tee - b * t_f + (t_w + 2.0 * r) * t_f / 2.0);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_tee, b, t_f, t_w, r, Result);
            return Result;
        }

        public static double Calc(double A_tee, double b, double t_f, double t_w, double r)
        {
            // The unscaled result is logged with factor 1.0.
            double Result = A_tee - b * t_f + (t_w + 2.0 * r) * t_f / 2.0;
            if (IsLogginActive())
                WriteCalcToLog(1.0, A_tee, b, t_f, t_w, r, Result);
            return Result;
        }
    }
}
