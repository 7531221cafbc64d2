/*
 * Computes a web force capacity. A bearing length, b_sc plus five times t_i and five times t_fc,
 * each scaled by c_t, is multiplied by web thickness t_wc, the constant 1.25, yield stress f_ycw
 * and phi. Each overload returns that value, optionally scaled by TimesFactor. When logging is
 * active it passes the inputs and result to WriteToLog, which formats the result as a force. The
 * 1.25 and the two factors of 5 appear literally in both the log templates and Calc, so a change
 * to one must be mirrored in the other to keep the logged working consistent.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double phi, double b_sc, double t_i, double c_t, double t_fc, double t_wc, double f_ycw, double Result) { if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}*({9} + 5.0*{10}*{11} + 5.0*{12}*{11})*{13}*1.25*{14}) = {7} * ({15}*({16} + 5.0*{17}*{18} + 5.0*{19}*{18})*{20}*1.25*{21}) = {5}{22}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(451), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(412), Nomenclature.DisplayName(88), Nomenclature.DisplayName(584), Nomenclature.DisplayName(110), Nomenclature.DisplayName(578), Nomenclature.DisplayName(602), Nomenclature.DisplayName(221), phi.ToSmartString(DataType.Unitless), b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_t.ToSmartString(DataType.Unitless), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG. 12 p. 45", EQuationPriority.Medium); } else { AddEquationToLog("{6} = {7}*({8} + 5.0*{9}*{10} + 5.0*{11}*{10})*{12}*1.25*{13} = {14}*({15} + 5.0*{16}*{17} + 5.0*{18}*{17})*{19}*1.25*{20} = {5}{21}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(451), Nomenclature.DisplayName(412), Nomenclature.DisplayName(88), Nomenclature.DisplayName(584), Nomenclature.DisplayName(110), Nomenclature.DisplayName(578), Nomenclature.DisplayName(602), Nomenclature.DisplayName(221), phi.ToSmartString(DataType.Unitless), b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_t.ToSmartString(DataType.Unitless), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ycw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG. 12 p. 45", EQuationPriority.Medium); } }
    /// <summary>
    /// Example: phi 0.9, b_sc 20, t_i 16, c_t 1, t_fc 20, t_wc 10 and f_ycw 300 give a length of 20
    /// + 80 + 100 = 200. Times 10 that is 2000, times 1.25 it is 2500, times 300 it is 750000, and
    /// times 0.9 the result is 675000. With c_t 0 only b_sc remains in the length.
    /// </summary>
    public static double Calc(double TimesFactor, double phi, double b_sc, double t_i, double c_t, double t_fc, double t_wc, double f_ycw) { double ret; ret = TimesFactor * (phi * (b_sc + 5.000e+000 * t_i * c_t + 5.000e+000 * t_fc * c_t) * t_wc * 1.25e+000 * f_ycw); if (IsLogginActive()) WriteToLog(TimesFactor, phi, b_sc, t_i, c_t, t_fc, t_wc, f_ycw, ret); ; return ret; }
    /// <summary>
    /// Unscaled form of the same expression; it logs with a factor of 1.
    /// </summary>
    public static double Calc(double phi, double b_sc, double t_i, double c_t, double t_fc, double t_wc, double f_ycw) { double ret; ret = phi * (b_sc + 5.000e+000 * t_i * c_t + 5.000e+000 * t_fc * c_t) * t_wc * 1.25e+000 * f_ycw; if (IsLogginActive()) WriteToLog(1, phi, b_sc, t_i, c_t, t_fc, t_wc, f_ycw, ret); ; return ret; }
    public EqBEPLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange()
    {
    }
  }
}
