/*
 * Computes a compression resistance as the moment resistance divided by the difference between h
 * and t_fb, with an optional multiplier, and logs it at High priority. The moment uses the Moment
 * unit type and the lengths use Length, so they must share a length unit for the Force result to
 * be consistent.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Compression resistance of the beam flange and web, F_c,fb,Rd = M_c,Rd/(h - t_fb) (EN 1993-1-8
    /// 6.2.6.7). Example: 100000000/(400 - 20) gives 263157.9.
    /// </summary>
    public class EqFcfbRdBeamFlangeAndWeb : EqEquation
    {
        /// <summary>
        /// The multiplied form wraps the quotient in parentheses after the factor, and the plain
        /// form shows it directly.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double M_cRd, double h, double t_fb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/({9} - {10})) = {7} * ({11}/({12} - {13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_cfbRd"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("M_cRd"), Nomenclature.DisplayName("h"), Nomenclature.DisplayName("t_fb"), M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/({8} - {9}) = {10}/({11} - {12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_cfbRd"), Nomenclature.DisplayName("M_cRd"), Nomenclature.DisplayName("h"), Nomenclature.DisplayName("t_fb"), M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double M_cRd, double h, double t_fb)
        {
            // If t_fb equals h, the divisor is 0 and double division gives infinity instead of
            // throwing. If t_fb exceeds h, the divisor is negative and so is the result. Example:
            // TimesFactor = 0.5 with 100000000/380 gives about 131578.9.
            double Result = TimesFactor * (M_cRd / (h - t_fb));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, M_cRd, h, t_fb, Result);
            return Result;
        }

        public static double Calc(double M_cRd, double h, double t_fb)
        {
            // Passes 1.0 to the shared writer.
            double Result = M_cRd / (h - t_fb);
            if (IsLogginActive())
                WriteCalcToLog(1.0, M_cRd, h, t_fb, Result);
            return Result;
        }
    }
}
