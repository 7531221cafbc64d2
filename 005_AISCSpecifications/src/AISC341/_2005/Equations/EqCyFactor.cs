/*
 * Computes C_y as the reciprocal of C_pr · Z_be / S_b, can scale it by a multiplier, and logs the
 * equation when logging is active. The log names the C_pr input with the same display name index
 * that the capped (F_y + F_u)/(2F_y) class uses for its result, but here C_pr is taken as a plain
 * number. Z_be and S_b are both formatted as section moduli, so Z_be/S_b is dimensionless.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
  /// <summary>
  ///   =======================================
  ///   HYSTERESIS ADJUSTMENT FACTOR (C_y)
  ///   SAC Connection
  ///   FEMA-350 Eq. 3-4
  ///   =======================================
  /// </summary>
  public class EqCyFactor : EqEquation
  {
    #region Methods

    /// <summary>
    /// LOG: true
    /// </summary>
    private static void WriteToLog(double TimesFactor, double C_pr, double Z_be, double S_b, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog(
          "{6} = {7} * (1/({8}*{9}/{10})) = {7} * (1/({11}*{12}/{13})) = {5}{14}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(125),
          TimesFactor.ToSmartString(DataType.SectionTitleEquation),
          EquationNomenclatureAISC360.DisplayName(117),
          EquationNomenclatureAISC360.DisplayName(814),
          EquationNomenclatureAISC360.DisplayName(666),
          C_pr.ToSmartString(DataType.SectionTitleEquation),
          Z_be.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
          S_b.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SectionTitleEquation) },
          "FEMA-350 Eq. 3-4", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog(
          "{6} = 1/({7}*{8}/{9}) = 1/({10}*{11}/{12}) = {5}{13}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(125),
          EquationNomenclatureAISC360.DisplayName(117),
          EquationNomenclatureAISC360.DisplayName(814),
          EquationNomenclatureAISC360.DisplayName(666),
          C_pr.ToSmartString(DataType.SectionTitleEquation),
          Z_be.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
          S_b.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SectionTitleEquation) },
          "FEMA-350 Eq. 3-4", EQuationPriority.Medium);

      }
    }

    /// <summary>
    /// LOG: true
    /// </summary>
    public static double Calc(double TimesFactor, double C_pr, double Z_be, double S_b)
    {
      // Algebraically this equals S_b / (C_pr · Z_be). For example, C_pr = 1.15, Z_be = 100 and
      // S_b = 88 give 1/(1.15 · 100/88) ≈ 0.765, and the multiplier then scales that reciprocal.
      double Result = TimesFactor * (1.0 / (C_pr * Z_be / S_b));

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, C_pr, Z_be, S_b, Result);
      }

      return Result;
    }

    public static double Calc(double C_pr, double Z_be, double S_b)
    {
      // With doubles, S_b = 0 makes the inner quotient infinite and the result 0, while C_pr = 0
      // or Z_be = 0 makes the result infinite; neither case throws.
      double Result = 1.0 / (C_pr * Z_be / S_b);

      if (IsLogginActive())
      {
        WriteToLog(1.0, C_pr, Z_be, S_b, Result);
      }

      return Result;
    }

    #endregion
  }
}
