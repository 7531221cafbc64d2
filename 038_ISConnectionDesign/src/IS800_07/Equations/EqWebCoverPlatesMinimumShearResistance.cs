/*
 * Computes the shear resistance of the web cover plates as 1.8*t_wp*b_wp*f_ywp/(sqrt(3)*gamma_m0),
 * optionally multiplied by a factor. When logging is active it records the worked formula at High
 * priority, unlike the Medium used by most neighbouring equations. Both Calc overloads compute
 * before logging, so the returned value never depends on the logging state.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear resistance of the web cover plates, 1.8*t_wp*b_wp*f_ywp/(3^0.5*gamma_m0). Example:
    /// 1.8*10*200*250/(3^0.5*1.1) gives 472377.
    /// </summary>
    public class EqWebCoverPlatesMinimumShearResistance : EqEquation
    {
        /// <summary>
        /// The stress input f_ywp is rendered with DataType.Stress and the result as a force. The
        /// square root of 3 is shown as 3 raised to 0.5 between index-1 tokens, not as a computed
        /// number.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double t_wp, double b_wp, double f_ywp, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.8*{8}*{9}*{10}/(3{1}0.5{1}*{11})) = {7} * (1.8*{12}*{13}*{14}/(3{1}0.5{1}*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Rd"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("t_wp"), Nomenclature.DisplayName("b_wp"), Nomenclature.DisplayName("f_ywp"), Nomenclature.DisplayName("gamma_m0"), t_wp.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_wp.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ywp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.8*{7}*{8}*{9}/(3{1}0.5{1}*{10}) = 1.8*{11}*{12}*{13}/(3{1}0.5{1}*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Rd"), Nomenclature.DisplayName("t_wp"), Nomenclature.DisplayName("b_wp"), Nomenclature.DisplayName("f_ywp"), Nomenclature.DisplayName("gamma_m0"), t_wp.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_wp.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ywp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double t_wp, double b_wp, double f_ywp, double gamma_m0)
        {
            // Math.Sqrt(3.0) is evaluated on every call. A gamma_m0 of zero does not throw: double
            // arithmetic gives an infinite resistance, or NaN when the numerator is also zero.
            // Example: factor 0.5 with the class example inputs gives about 236189.
            double Result = TimesFactor * (1.8 * t_wp * b_wp * f_ywp / (Math.Sqrt(3.0) * gamma_m0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, t_wp, b_wp, f_ywp, gamma_m0, Result);
            return Result;
        }

        public static double Calc(double t_wp, double b_wp, double f_ywp, double gamma_m0)
        {
            // Unscaled form. Example: t_wp = 10, b_wp = 200, f_ywp = 250, gamma_m0 = 1.1 give
            // 900000/1.905 ≈ 472377.
            double Result = 1.8 * t_wp * b_wp * f_ywp / (Math.Sqrt(3.0) * gamma_m0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, t_wp, b_wp, f_ywp, gamma_m0, Result);
            return Result;
        }
    }
}
