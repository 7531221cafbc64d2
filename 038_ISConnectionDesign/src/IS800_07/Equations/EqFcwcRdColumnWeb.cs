/*
 * Computes the compression resistance of an unstiffened column web as the smaller of two branches,
 * with an optional multiplier, and logs it at High priority. Both branches share the product
 * omega*k_wc*b_eff*t_wc*f_y. The first divides it by gamma_m0, and the second multiplies it by rho
 * and divides by gamma_m1. The caller must supply omega, k_wc, b_eff and rho already worked out.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Compression resistance of an unstiffened column web, the smaller of
    /// omega*k_wc*b_eff*t_wc*f_y/gamma_m0 and omega*k_wc*rho*b_eff*t_wc*f_y/gamma_m1 (EN 1993-1-8 6.2.6.2).
    /// </summary>
    public class EqFcwcRdColumnWeb : EqEquation
    {
        /// <summary>
        /// Each shared symbol has one slot that both Min branches reuse, so its name and value
        /// appear once in the array but twice in the displayed equation.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double omega, double k_wc, double b_effcwc, double t_wc, double f_ywc, double gamma_m0, double rho, double gamma_m1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}*{9}*{10}*{11}*{12}/{13}, {8}*{9}*{14}*{10}*{11}*{12}/{15})) = {7} * (Min({16}*{17}*{18}*{19}*{20}/{21}, {16}*{17}*{22}*{18}*{19}*{20}/{23})) = {5}{24}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_cwcRd"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("omega"), Nomenclature.DisplayName("k_wc"), Nomenclature.DisplayName("b_effcwc"), Nomenclature.DisplayName("t_wc"), Nomenclature.DisplayName("f_ywc"), Nomenclature.DisplayName("gamma_m0"), Nomenclature.DisplayName("rho"), Nomenclature.DisplayName("gamma_m1"), omega.ToSmartString(DataType.Unitless), k_wc.ToSmartString(DataType.Unitless), b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), rho.ToSmartString(DataType.Unitless), gamma_m1.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}*{8}*{9}*{10}*{11}/{12}, {7}*{8}*{13}*{9}*{10}*{11}/{14}) = Min({15}*{16}*{17}*{18}*{19}/{20}, {15}*{16}*{21}*{17}*{18}*{19}/{22}) = {5}{23}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("F_cwcRd"), Nomenclature.DisplayName("omega"), Nomenclature.DisplayName("k_wc"), Nomenclature.DisplayName("b_effcwc"), Nomenclature.DisplayName("t_wc"), Nomenclature.DisplayName("f_ywc"), Nomenclature.DisplayName("gamma_m0"), Nomenclature.DisplayName("rho"), Nomenclature.DisplayName("gamma_m1"), omega.ToSmartString(DataType.Unitless), k_wc.ToSmartString(DataType.Unitless), b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Unitless), rho.ToSmartString(DataType.Unitless), gamma_m1.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double omega, double k_wc, double b_effcwc, double t_wc, double f_ywc, double gamma_m0, double rho, double gamma_m1)
        {
            // For a positive shared product, the choice depends only on 1/gamma_m0 versus
            // rho/gamma_m1. Example: omega = k_wc = 1, b_eff = 200, t_wc = 10, f_y = 355, gamma_m0
            // = 1, rho = 0.9 and gamma_m1 = 1.1 give 710000 versus about 580909, so the second
            // branch is returned. A NaN in either branch makes the result NaN.
            double Result = TimesFactor * (Math.Min(omega * k_wc * b_effcwc * t_wc * f_ywc / gamma_m0, omega * k_wc * rho * b_effcwc * t_wc * f_ywc / gamma_m1));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, omega, k_wc, b_effcwc, t_wc, f_ywc, gamma_m0, rho, gamma_m1, Result);
            return Result;
        }

        public static double Calc(double omega, double k_wc, double b_effcwc, double t_wc, double f_ywc, double gamma_m0, double rho, double gamma_m1)
        {
            // Same two branches without a multiplier; it logs through the shared writer with 1.0.
            double Result = Math.Min(omega * k_wc * b_effcwc * t_wc * f_ywc / gamma_m0, omega * k_wc * rho * b_effcwc * t_wc * f_ywc / gamma_m1);
            if (IsLogginActive())
                WriteCalcToLog(1.0, omega, k_wc, b_effcwc, t_wc, f_ywc, gamma_m0, rho, gamma_m1, Result);
            return Result;
        }
    }
}
