/*
 * Computes a minimum column flange thickness as the square root of 1.11 M_f divided by φ_d F_yc
 * Y_c, can scale it by a multiplier, and logs the equation when logging is active. It inverts the
 * two flexural-yielding classes: substituting M_n = F_yc Y_c t² into M_f = φ_d M_n / 1.11 and
 * solving for t gives this expression. The log shows the root as the exponent 1/2 wrapped in the
 * {1} marker.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
  /// <summary>
  ///  AISC 358, Eq. 6.9-20
  ///   ===========================================
  ///                       _________
  ///                      / 1.11 M_f
  ///   t_fc = SQRT       / ----------
  ///                    / φ_d F_yc Y_c
  ///   ===========================================
  /// </summary>
  public class EqEEPColumnFlangeMinThicknessSeismic : EqEquation
  {
    #region Methods

    /// <summary>
    /// LOG: true
    /// </summary>
    private static void WriteToLog(double TimesFactor, double M_f, double PhiOmega_d,
                                   double F_yc, double Y_c, double Result)
    {
      // Both templates carry the literal 1.11 and the 1/2 exponent as text, so they must stay in
      // step with the constants in Calc.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog(
          "{6} = {7} * (((1.11*{8})/({9}*{10}*{11})){1}1/2{1}) = {7} * (((1.11*{12})/({13}*{14}*{15})){1}1/2{1}) = {5}{16}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(712),
          TimesFactor.ToSmartString(DataType.SectionTitleEquation),
          EquationNomenclatureAISC360.DisplayName(441),
          EquationNomenclatureAISC360.DisplayName(571),
          EquationNomenclatureAISC360.DisplayName(261),
          EquationNomenclatureAISC360.DisplayName(802),
          M_f.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
          PhiOmega_d.ToSmartString(DataType.SectionTitleEquation),
          F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
          "AISC 358 Eq. 6.9-20", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog(
          "{6} = ((1.11*{7})/({8}*{9}*{10})){1}1/2{1} = ((1.11*{11})/({12}*{13}*{14})){1}1/2{1} = {5}{15}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(712),
          EquationNomenclatureAISC360.DisplayName(441),
          EquationNomenclatureAISC360.DisplayName(571),
          EquationNomenclatureAISC360.DisplayName(261),
          EquationNomenclatureAISC360.DisplayName(802),
          M_f.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
          PhiOmega_d.ToSmartString(DataType.SectionTitleEquation),
          F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
          "AISC 358 Eq. 6.9-20", EQuationPriority.High);
      }
    }

    /// <summary>
    /// LOG: true
    /// </summary>
    public static double Calc(double TimesFactor, double M_f, double PhiOmega_d,
                              double F_yc, double Y_c)
    {
      // The multiplier is applied outside the root, so doubling it doubles the thickness rather
      // than the quantity under the root.
      double Result = TimesFactor * Math.Sqrt((1.11 * M_f) / (PhiOmega_d * F_yc * Y_c));

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, M_f, PhiOmega_d, F_yc, Y_c, Result);
      }

      return Result;
    }

    public static double Calc(double M_f, double PhiOmega_d,
                              double F_yc, double Y_c)
    {
      // For example, M_f = 1110, φ_d = 1.0, F_yc = 50 and Y_c = 10 give 1232.1/500 ≈ 2.464, and a
      // thickness of about 1.57. A negative M_f makes Math.Sqrt return NaN, and a zero denominator
      // gives infinity; neither throws.
      double Result = Math.Sqrt((1.11 * M_f) / (PhiOmega_d * F_yc * Y_c));

      if (IsLogginActive())
      {
        WriteToLog(1.0, M_f, PhiOmega_d, F_yc, Y_c, Result);
      }

      return Result;
    }

    #endregion
  }
}
