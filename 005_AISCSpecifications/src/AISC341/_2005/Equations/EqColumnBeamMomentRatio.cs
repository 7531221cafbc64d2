/*
 * Adds two moment totals, ΣM_pr and ΣM_v, can scale the sum by a multiplier, and logs the equation
 * when logging is active. No division takes place: the returned value is a moment sum. Both inputs
 * and the output are formatted as moments in the log.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
  /// <summary>
  ///   ====================================================
  ///      ΣM =  ΣMpr + ΣMv
  ///   ====================================================
  /// </summary>
  public class EqColumnBeamMomentRatio : EqEquation
  {
    #region Methods

    /// <summary>
    /// LOG: true
    /// </summary>
    private static void WriteToLog(double TimesFactor, double SIGMAM_pr, double SIGMAM_v, double Result)
    {
      // With a multiplier, the log shows it outside the bracketed sum, so the printed expression
      // matches the order of operations in Calc.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog(
          "{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(677),
          TimesFactor.ToSmartString(DataType.SectionTitleEquation),
          EquationNomenclatureAISC360.DisplayName(679),
          EquationNomenclatureAISC360.DisplayName(680),
          SIGMAM_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
          SIGMAM_v.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
          "AISC 341 Sec. 9.6", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog(
          "{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(677),
          EquationNomenclatureAISC360.DisplayName(679),
          EquationNomenclatureAISC360.DisplayName(680),
          SIGMAM_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
          SIGMAM_v.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
          "AISC 341 Sec. 9.6", EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// LOG: true
    /// </summary>
    public static double Calc(double TimesFactor, double SIGMAM_pr, double SIGMAM_v)
    {
      // The multiplier scales the whole sum, not each term: 1.1 * (3000 + 500) = 3850.
      double Result = TimesFactor * (SIGMAM_pr + SIGMAM_v);

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, SIGMAM_pr, SIGMAM_v, Result);
      }

      return Result;
    }

    public static double Calc(double SIGMAM_pr, double SIGMAM_v)
    {
      // Without a multiplier the result is the plain sum. A negative ΣM_v lowers it, because no
      // sign or range check is made.
      double Result = SIGMAM_pr + SIGMAM_v;

      if (IsLogginActive())
      {
        WriteToLog(1.0, SIGMAM_pr, SIGMAM_v, Result);
      }

      return Result;
    }

    #endregion
  }
}
