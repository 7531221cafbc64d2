/*
 * Computes a moment capacity as phi times the sum of two yield-stress-times-thickness-squared
 * terms, multiplied by the length Y_c. Each Calc overload computes the number first. Only when
 * logging is active does it pass the inputs and the finished result to WriteToLog, which only
 * builds text and never changes the returned value.
 */
using MathExtensions;
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqBEPLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlange : EqEquation
  {
    /// <summary>
    /// Chooses between two templates. When MustApplyTimesFactor accepts the factor, the text shows
    /// it as an outer multiplier; otherwise only the plain formula appears. Array entries 0 to 5
    /// fill placeholders {0} to {5}: {1} wraps the exponent 2, {2} brackets each unit passed to
    /// ToSmartString, and {5} wraps the result.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi, double f_ycf, double t_fc, double f_yd, double t_d, double Y_c, double Result) { if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}*({9}*{10}{1}2{1} + {11}*{12}{1}2{1})*{13}) = {7} * ({14}*({15}*{16}{1}2{1} + {17}*{18}{1}2{1})*{19}) = {5}{20}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(416), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(412), Nomenclature.DisplayName(219), Nomenclature.DisplayName(578), Nomenclature.DisplayName(222), Nomenclature.DisplayName(573), Nomenclature.DisplayName(664), phi.ToSmartString(DataType.Unitless), f_ycf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, "DG. 12 p. 51", EQuationPriority.Medium); } else { AddEquationToLog("{6} = {7}*({8}*{9}{1}2{1} + {10}*{11}{1}2{1})*{12} = {13}*({14}*{15}{1}2{1} + {16}*{17}{1}2{1})*{18} = {5}{19}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(416), Nomenclature.DisplayName(412), Nomenclature.DisplayName(219), Nomenclature.DisplayName(578), Nomenclature.DisplayName(222), Nomenclature.DisplayName(573), Nomenclature.DisplayName(664), phi.ToSmartString(DataType.Unitless), f_ycf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, "DG. 12 p. 51", EQuationPriority.Medium); } }
    /// <summary>
    /// Example: phi 0.9, f_ycf 300, t_fc 20, f_yd 250, t_d 10 and Y_c 100 give 300*400 + 250*100 =
    /// 145000. Times 0.9 that is 130500, times 100 it is 13050000, and the whole is then scaled by
    /// TimesFactor. Squaring makes a thickness's sign irrelevant.
    /// </summary>
    public static double Calc(double TimesFactor, double phi, double f_ycf, double t_fc, double f_yd, double t_d, double Y_c) { double ret; ret = TimesFactor * (phi * (f_ycf * Math.Pow(t_fc, 2.000e+000) + f_yd * Math.Pow(t_d, 2.000e+000)) * Y_c); if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_ycf, t_fc, f_yd, t_d, Y_c, ret); ; return ret; }
    /// <summary>
    /// Same formula with no scaling; it logs with a factor of 1 so the text matches the TimesFactor
    /// overload.
    /// </summary>
    public static double Calc(double phi, double f_ycf, double t_fc, double f_yd, double t_d, double Y_c) { double ret; ret = phi * (f_ycf * Math.Pow(t_fc, 2.000e+000) + f_yd * Math.Pow(t_d, 2.000e+000)) * Y_c; if (IsLogginActive()) WriteToLog(1, phi, f_ycf, t_fc, f_yd, t_d, Y_c, ret); ; return ret; }
    public EqBEPLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlange()
    {
    }
  }
}
