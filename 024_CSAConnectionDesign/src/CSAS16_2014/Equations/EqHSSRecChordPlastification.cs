/*
 * Evaluates PhiOmega · F_y·t² / (1 − t_p/B_HSS) · (2N/B_HSS + 4·√(1 − t_p/B_HSS)·Q_f) /
 * sintheta_LoadAngle. Q_f arrives as a precomputed factor and sintheta_LoadAngle as an
 * already-taken sine. Both Calc overloads compute the value first and then, if logging is active,
 * pass every input and the result to WriteToLog. The ratio t_p/B_HSS appears twice, so both the
 * divisor and the square root need t_p to stay below B_HSS.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqHSSRecChordPlastification : EqEquation
  {
    /// <summary>
    /// The scaled template wraps the whole expression in TimesFactor * (...); the unscaled one
    /// omits it and renumbers the placeholders. Editing one template therefore means editing the
    /// other to keep symbol and value positions aligned. Q_f and the sine are formatted as plain
    /// numbers, F_y as a pressure, t, t_p, B_HSS and N as lengths, and the result as a force.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double t, double t_p, double B_HSS, double N, double Q_f, double sintheta_LoadAngle,  double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8}*({9}*{10}{1}2{1}/(1 - {11}/{12}))*(2*{13}/{12} + 4*(1 - {11}/{12}){1}0.5{1}*{14})/{15}) = {7} * ({16}*({17}*{18}{1}2{1}/(1 - {19}/{20}))*(2*{21}/{20} + 4*(1 - {19}/{20}){1}0.5{1}*{22})/{23}) = {5}{24}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(30),
          TimesFactor.ToSmartString(DataType.Double),
          EquationNomenclatureAISC360.DisplayName(29),
          EquationNomenclatureAISC360.DisplayName(12),
          EquationNomenclatureAISC360.DisplayName(41),
          EquationNomenclatureAISC360.DisplayName(43),
          EquationNomenclatureAISC360.DisplayName(1),
          EquationNomenclatureAISC360.DisplayName(26),
          EquationNomenclatureAISC360.DisplayName(32),
          EquationNomenclatureAISC360.DisplayName(38),
          PhiOmega.ToSmartString(DataType.Double),
          F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
          t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Q_f.ToSmartString(DataType.Double),
          sintheta_LoadAngle.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
        }, "Eq. J4-5", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = {7}*({8}*{9}{1}2{1}/(1 - {10}/{11}))*(2*{12}/{11} + 4*(1 - {10}/{11}){1}0.5{1}*{13})/{14} = {15}*({16}*{17}{1}2{1}/(1 - {18}/{19}))*(2*{20}/{19} + 4*(1 - {18}/{19}){1}0.5{1}*{21})/{22} = {5}{23}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          EquationNomenclatureAISC360.DisplayName(30),
          EquationNomenclatureAISC360.DisplayName(29),
          EquationNomenclatureAISC360.DisplayName(12),
          EquationNomenclatureAISC360.DisplayName(41),
          EquationNomenclatureAISC360.DisplayName(43),
          EquationNomenclatureAISC360.DisplayName(1),
          EquationNomenclatureAISC360.DisplayName(26),
          EquationNomenclatureAISC360.DisplayName(32),
          EquationNomenclatureAISC360.DisplayName(38),
          PhiOmega.ToSmartString(DataType.Double),
          F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
          t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Q_f.ToSmartString(DataType.Double),
          sintheta_LoadAngle.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
        }, "Eq. J4-5", EQuationPriority.Low);
    }

    /// <summary>
    /// TimesFactor multiplies the finished value. The sine divides last, so a smaller sine raises
    /// the result and a sine of 0 makes it infinite.
    /// </summary>
    public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t, double t_p, double B_HSS, double N, double Q_f, double sintheta_LoadAngle)
    {
      var Result = TimesFactor * (PhiOmega * (F_y * Math.Pow(t, 2) / (1 - t_p / B_HSS)) * (2 * N / B_HSS + 4 * Math.Pow(1 - t_p / B_HSS, 0.5) * Q_f) / sintheta_LoadAngle);
      if (IsLogginActive())
        WriteToLog(TimesFactor, PhiOmega, F_y, t, t_p, B_HSS, N, Q_f, sintheta_LoadAngle, Result);
      return Result;
    }

    /// <summary>
    /// Example: PhiOmega 1, F_y 350, t 10, t_p 150, B_HSS 200, N 100, Q_f 1 and sine 1 give 1 −
    /// 0.75 = 0.25 and √0.25 = 0.5. That yields 350·100/0.25 = 140000, times (1 + 2) = 420000. If
    /// t_p equals B_HSS the expression divides by zero; if t_p exceeds B_HSS, Math.Pow of a
    /// negative base with exponent 0.5 returns NaN.
    /// </summary>
    public static double Calc(double PhiOmega, double F_y, double t, double t_p, double B_HSS, double N, double Q_f, double sintheta_LoadAngle)
    {
      var Result = PhiOmega * (F_y * Math.Pow(t, 2) / (1 - t_p / B_HSS)) * (2 * N / B_HSS + 4 * Math.Pow(1 - t_p / B_HSS, 0.5) * Q_f) / sintheta_LoadAngle;
      if (IsLogginActive())
        WriteToLog(1, PhiOmega, F_y, t, t_p, B_HSS, N, Q_f, sintheta_LoadAngle, Result);
      return Result;
    }

  }
}
