/*
 * Computes PhiOmega·F_u·t_design·l_p² / (5·e_bg) and, when logging is on, records the step. The
 * two Calc overloads share one formula and differ only in the optional TimesFactor multiplier.
 * Both hand their inputs and result to WriteToLog, which picks a template with or without the
 * factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqHSSPunchingShear : EqEquation
  {
    /// <summary>
    /// Each template gives the formula twice: once with display names and once with formatted
    /// values. F_u is formatted as a pressure, lengths as lengths and the result as a force, each
    /// wrapped in {2} unit tokens, while {1}2{1} renders the square on l_p. The unscaled template
    /// drops the factor, so its placeholder numbers shift down by one.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double PhiOmega, double F_u, double t_design, double l_p, double e_bg, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8}*({9}*{10}*{11}{1}2{1})/(5*{12})) = {7} * ({13}*({14}*{15}*{16}{1}2{1})/(5*{17})) = {5}{18}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(35),
          TimesFactor.ToSmartString(DataType.Double),
          EquationNomenclatureAISC360.DisplayName(29),
          EquationNomenclatureAISC360.DisplayName(11),
          EquationNomenclatureAISC360.DisplayName(42),
          EquationNomenclatureAISC360.DisplayName(20),
          EquationNomenclatureAISC360.DisplayName(7),
          PhiOmega.ToSmartString(DataType.Double),
          F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
          t_design.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          l_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          e_bg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
        }, "p. 10-153", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = {7}*({8}*{9}*{10}{1}2{1})/(5*{11}) = {12}*({13}*{14}*{15}{1}2{1})/(5*{16}) = {5}{17}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(35),
          EquationNomenclatureAISC360.DisplayName(29),
          EquationNomenclatureAISC360.DisplayName(11),
          EquationNomenclatureAISC360.DisplayName(42),
          EquationNomenclatureAISC360.DisplayName(20),
          EquationNomenclatureAISC360.DisplayName(7),
          PhiOmega.ToSmartString(DataType.Double),
          F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
          t_design.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          l_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          e_bg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
        }, "p. 10-153", EQuationPriority.Low);
    }

    /// <summary>
    /// TimesFactor multiplies the finished quotient, so a factor of 0 returns 0 for any finite
    /// quotient.
    /// </summary>
    public static double Calc(double TimesFactor, double PhiOmega, double F_u, double t_design, double l_p, double e_bg)
    {
      var Result = TimesFactor * (PhiOmega* (F_u * t_design * Math.Pow(l_p, 2)) / (5 * e_bg));
      if (IsLogginActive())
        WriteToLog(TimesFactor, PhiOmega, F_u, t_design, l_p, e_bg, Result);
      return Result;
    }

    /// <summary>
    /// Example: PhiOmega 0.75, F_u 450, t_design 10, l_p 100 and e_bg 50 give 450·10·10000 / 250 =
    /// 180000, times 0.75 = 135000. With e_bg = 0 the double division yields infinity, or NaN if
    /// the numerator is also 0, rather than throwing.
    /// </summary>
    public static double Calc(double PhiOmega, double F_u, double t_design, double l_p, double e_bg)
    {
      var Result = PhiOmega* (F_u * t_design * Math.Pow(l_p, 2)) / (5 * e_bg);
      if (IsLogginActive())
        WriteToLog(1d, PhiOmega, F_u, t_design, l_p, e_bg, Result);
      return Result;
    }
  }
}
