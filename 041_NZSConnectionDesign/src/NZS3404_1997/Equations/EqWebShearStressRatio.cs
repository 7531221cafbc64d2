/*
 * Computes the dimensionless coefficient 3*(2*b + d)/(2*(3*b + d)) for a mitred hollow-section
 * knee, optionally scaled by a times factor. It logs the result at low priority using the k, B and
 * D symbols from NomenclatureHSSMitredKnee.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

using NomenclatureHSSMitredKnee = NZSConnectionDesign.NomenclatureHSSMitredKnee;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  ///   Coefficient = 3*(2*b + d)/(2*(3*b + d))
  /// </summary>
  public class EqWebShearStressRatio : EqEquation
  {
    /// <summary>
    /// In both templates each of b and d appears twice, as {8}/{10} and {9}/{11} when factored, so
    /// one array entry feeds both numerator and denominator. Result uses DataType.None because the
    /// ratio has no unit.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double b, double d, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * (3*(2*{8} + {9})/(2*(3*{8} + {9}))) = {7} * (3*(2*{10} + {11})/(2*(3*{10} + {11}))) = {5}{12}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Id.k),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Id.B), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Id.D),
          b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.None) },
          "ASI DG25 Sec. 3.11.4",
          EQuationPriority.Low);
      else
        AddEquationToLog(
          "{6} = 3*(2*{7} + {8})/(2*(3*{7} + {8})) = 3*(2*{9} + {10})/(2*(3*{9} + {10})) = {5}{11}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Id.k),
          NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Id.B), NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Id.D),
          b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.None) },
          "ASI DG25 Sec. 3.11.4",
          EQuationPriority.Low);
    }

    public static double Calc(double TimesFactor, double b, double d)
    {
      // The factor multiplies the finished ratio, not b or d, so a factor of 2 simply doubles the
      // coefficient.
      double Result = TimesFactor * (3 * (2 * b + d) / (2 * (3 * b + d)));
      if (IsLogginActive())
        WriteToLog(TimesFactor, b, d, Result);
      return Result;
    }

    public static double Calc(double b, double d)
    {
      // Example: b = 100, d = 200 give 1200 / 1000 = 1.2, while b = 0 gives 1.5 and d = 0 gives
      // 1.0. With both zero, the double division yields NaN rather than throwing.
      double Result = 3 * (2 * b + d) / (2 * (3 * b + d));
      if (IsLogginActive())
        WriteToLog(1.0, b, d, Result);
      return Result;
    }
  }
}
