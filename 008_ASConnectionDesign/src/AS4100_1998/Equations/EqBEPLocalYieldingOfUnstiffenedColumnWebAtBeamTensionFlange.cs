/*
 * Computes a web force capacity like the compression-flange equation, but the bearing length is
 * b_sc plus 2*t_i*c_t plus 6*k_c*c_t, and there is no 1.25 multiplier. That length is multiplied
 * by t_wc, f_ycw and phi, and is optionally scaled by TimesFactor. The number is computed before
 * logging, and WriteToLog only formats the inputs and result as text when logging is active.
 * Because the coefficients 2 and 6 are repeated in the templates, changes must be made in both
 * places.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange : EqEquation
  {
    /// <summary>
    /// The templates repeat the coefficients 2.0 and 6.0. When MustApplyTimesFactor accepts the
    /// factor, it is shown as an outer multiplier. k_c is formatted as a length, c_t as unitless,
    /// and the result as a force.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi, double b_sc, double t_i, double c_t, double k_c, double t_wc, double f_ycw, double Result) { if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}*({9} + 2.0*{10}*{11} + 6.0*{12}*{11})*{13}*{14}) = {7} * ({15}*({16} + 2.0*{17}*{18} + 6.0*{19}*{18})*{20}*{21}) = {5}{22}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(449), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(412), Nomenclature.DisplayName(88), Nomenclature.DisplayName(584), Nomenclature.DisplayName(110), Nomenclature.DisplayName(273), Nomenclature.DisplayName(602), Nomenclature.DisplayName(221), phi.ToSmartString(DataType.Unitless), b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_t.ToSmartString(DataType.Unitless), k_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG. 12 p. 44", EQuationPriority.Medium); } else { AddEquationToLog("{6} = {7}*({8} + 2.0*{9}*{10} + 6.0*{11}*{10})*{12}*{13} = {14}*({15} + 2.0*{16}*{17} + 6.0*{18}*{17})*{19}*{20} = {5}{21}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(449), Nomenclature.DisplayName(412), Nomenclature.DisplayName(88), Nomenclature.DisplayName(584), Nomenclature.DisplayName(110), Nomenclature.DisplayName(273), Nomenclature.DisplayName(602), Nomenclature.DisplayName(221), phi.ToSmartString(DataType.Unitless), b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_t.ToSmartString(DataType.Unitless), k_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG. 12 p. 44", EQuationPriority.Medium); } }
    /// <summary>
    /// Example: phi 0.9, b_sc 20, t_i 16, c_t 1, k_c 30, t_wc 10 and f_ycw 300 give a length of 20
    /// + 32 + 180 = 232. Times 10 that is 2320, times 300 it is 696000, and times 0.9 the result is
    /// 626400. Since c_t scales both added terms, c_t 0 leaves only b_sc.
    /// </summary>
    public static double Calc(double TimesFactor, double phi, double b_sc, double t_i, double c_t, double k_c, double t_wc, double f_ycw) { double ret; ret = TimesFactor * (phi * (b_sc + 2.000e+000 * t_i * c_t + 6.000e+000 * k_c * c_t) * t_wc * f_ycw); if (IsLogginActive()) WriteToLog(TimesFactor, phi, b_sc, t_i, c_t, k_c, t_wc, f_ycw, ret); ; return ret; }
    /// <summary>
    /// Unscaled overload; it passes 1 as the logged factor.
    /// </summary>
    public static double Calc(double phi, double b_sc, double t_i, double c_t, double k_c, double t_wc, double f_ycw) { double ret; ret = phi * (b_sc + 2.000e+000 * t_i * c_t + 6.000e+000 * k_c * c_t) * t_wc * f_ycw; if (IsLogginActive()) WriteToLog(1, phi, b_sc, t_i, c_t, k_c, t_wc, f_ycw, ret); ; return ret; }
    public EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange()
    {
    }
  }
}
