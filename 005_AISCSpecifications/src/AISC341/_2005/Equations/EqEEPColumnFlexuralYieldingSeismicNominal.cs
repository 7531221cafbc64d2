/*
 * Computes a nominal column flange moment M_n = F_yc · Y_c · t_cf², can scale it by a multiplier,
 * and logs the equation when logging is active. Its result uses the same display name index as the
 * M_n input of the φ_d·M_n/1.11 class. Solving this product for t_cf gives the square-root
 * thickness class. The log prints the exponent 2 wrapped in the {1} marker.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
  /// <summary>
  ///   AISC 358, Eq. 6.9-20
  ///  AISC DG4, Sec. 2.2.3
  ///   ===========================================
  ///   M_n = F_yc * Y_c * t_cf^2
  ///   F_yc = Specified Minimum Yield Stress, ksi (MPa)
  ///   Y_c  = Column Flange Variable Used to Determine Flexural Strength, in. (mm)
  ///   t_cf = Thickness of Column Flange, in. (mm)
  ///   ===========================================
  /// </summary>
  public class EqEEPColumnFlexuralYieldingSeismicNominal : EqEquation
  {
    #region Methods

    /// <summary>
    /// LOG: true
    /// </summary>
    private static void WriteToLog(double TimesFactor, double F_yc, double Y_c, double t_cf,
                                    double Result)
    {
      // F_yc is formatted as a stress and both Y_c and t_cf as lengths, while the product is
      // formatted as a moment.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog(
          "{6} = {7} * ({8}*{9}*{10}{1}2{1}) = {7} * ({11}*{12}*{13}{1}2{1}) = {5}{14}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(448),
          TimesFactor.ToSmartString(DataType.SectionTitleEquation),
          EquationNomenclatureAISC360.DisplayName(261),
          EquationNomenclatureAISC360.DisplayName(802),
          EquationNomenclatureAISC360.DisplayName(706),
          F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
          "AISC 358 Eq. 6.9-20, DG4 Sec. 2.2.3", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog(
          "{6} = {7}*{8}*{9}{1}2{1} = {10}*{11}*{12}{1}2{1} = {5}{13}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(448),
          EquationNomenclatureAISC360.DisplayName(261),
          EquationNomenclatureAISC360.DisplayName(802),
          EquationNomenclatureAISC360.DisplayName(706),
          F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
          Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
          "AISC 358 Eq. 6.9-20, DG4 Sec. 2.2.3", EQuationPriority.High);

      }
    }

    /// <summary>
    /// LOG: true
    /// </summary>
    public static double Calc(double TimesFactor, double F_yc, double Y_c, double t_cf)
    {
      // Math.Pow(t_cf, 2.0) squares the thickness, so a negative t_cf gives the same moment as its
      // absolute value. With a multiplier: 1.2 · (50 · 10 · 1.5²) = 1.2 · 1125 = 1350.
      double Result = TimesFactor * (F_yc * Y_c * Math.Pow(t_cf, 2.0));

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, F_yc, Y_c, t_cf, Result);
      }

      return Result;
    }

    public static double Calc(double F_yc, double Y_c, double t_cf)
    {
      // For example, F_yc = 50, Y_c = 10 and t_cf = 1.5 give 50 · 10 · 2.25 = 1125. Doubling t_cf
      // quadruples the moment.
      double Result = F_yc * Y_c * Math.Pow(t_cf, 2.0);

      if (IsLogginActive())
      {
        WriteToLog(1.0, F_yc, Y_c, t_cf, Result);
      }

      return Result;
    }

    #endregion
  }
}
