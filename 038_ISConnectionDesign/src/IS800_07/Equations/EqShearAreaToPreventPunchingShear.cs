/*
 * Computes the shear area of the web behind one plate as plate height times web thickness. When
 * logging is active, it also records the equation in the log. Both overloads compute first and
 * then log. The plain overload passes a factor of 1.0 so it shares the writer.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear area of the supporting web behind one plate, h_p*t_w, as EqCombinedShearAreaForPunchingShear
    /// for plates on both sides. Example: 200*8 gives 1600.
    /// </summary>
    public class EqShearAreaToPreventPunchingShear : EqEquation
    {
        /// <summary>
        /// The factored template wraps h_p*t_w in parentheses after the factor, so the log reads as
        /// factor times area. Every value index is shifted up by one compared with the plain
        /// template.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double h_p, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_v"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_p"), Nomenclature.DisplayName("t_w"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_v"), Nomenclature.DisplayName("h_p"), Nomenclature.DisplayName("t_w"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_p, double t_w)
        {
            // Only the product is scaled: a factor of 2 with h_p = 200 and t_w = 8 gives 3200. A
            // zero height or thickness gives 0.
            double Result = TimesFactor * (h_p * t_w);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_p, t_w, Result);
            return Result;
        }

        public static double Calc(double h_p, double t_w)
        {
            double Result = h_p * t_w;
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_p, t_w, Result);
            return Result;
        }
    }
}
