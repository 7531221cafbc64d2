/*
 * Computes slenderness as L divided by r, can scale the ratio by a multiplier, and writes the
 * equation to the log when logging is active. Both Calc overloads compute before logging, so the
 * log always receives the final value. The two-argument form fixes the multiplier at 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
  /// <summary>
  ///   ===========================================
  ///   Slenderness = L/r
  ///   ===========================================
  /// </summary>
  public class EqBraceSlenderness : EqEquation
  {
    #region Methods

    /// <summary>
    /// LOG: true
    /// </summary>
    private static void WriteToLog(double TimesFactor, double L, double r, double Result)
    {
      // The factored template puts the multiplier in front of the bracketed ratio and reuses slot
      // {7} to print it in both the symbolic and numeric parts. The result is formatted as a plain
      // number, not as a length.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog(
          "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(417),
          TimesFactor.ToSmartString(DataType.SectionTitleEquation),
          EquationNomenclatureAISC360.DisplayName(356),
          EquationNomenclatureAISC360.DisplayName(632),
          L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          r.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SectionTitleEquation) },
          "", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog(
          "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          EquationNomenclatureAISC360.DisplayName(417),
          EquationNomenclatureAISC360.DisplayName(356),
          EquationNomenclatureAISC360.DisplayName(632),
          L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          r.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SectionTitleEquation) },
          "", EQuationPriority.Low);

      }
    }

    /// <summary>
    /// LOG: true
    /// </summary>
    public static double Calc(double TimesFactor, double L, double r)
    {
      // With L = 120 and r = 2 the ratio is 60, and a multiplier of 0.5 then gives 30. This is
      // double division, so r = 0 yields infinity (or NaN when L is also 0) rather than an
      // exception.
      double Result = TimesFactor * (L / r);

      if (IsLogginActive())
      {
        WriteToLog(TimesFactor, L, r, Result);
      }

      return Result;
    }

    public static double Calc(double L, double r)
    {
      double Result = L / r;

      if (IsLogginActive())
      {
        WriteToLog(1.0, L, r, Result);
      }

      return Result;
    }

    #endregion
  }
}
