/*
 * Computes a stress on the gusset-to-beam weld as H_b divided by t_p times l, optionally
 * multiplied by a factor. The substituted equation is logged whenever logging is active. Each Calc
 * overload first computes the value and then passes the inputs and the exact returned result to
 * WriteToLog. The factor-free overload passes 1. WriteToLog chooses between the two templates with
 * MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqGussetEdgeBeamShearStressOnWeld : EqEquation
  {
    #region private/internal methods

    /// <summary>
    /// H_b is formatted as a Force, t_p and l as Length1, and the result as StressVeryBig. The
    /// factor itself is formatted without a data type because it carries no unit.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double H_b, double t_p, double l, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetEdgeBeamShearStress), TimesFactor.ToSmartString(),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.BeamAxial), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.ThicknessGussetPlate),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.LengthGussetToBeamWeld), H_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
            l.ToSmartString(DataType.Length1, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressVeryBig, "{2}[", "]{2}")
          }, 3, Priority : EQuationPriority.Medium);
      else
        AddEquationToLog(
          "{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetEdgeBeamShearStress),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.BeamAxial), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.ThicknessGussetPlate),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.LengthGussetToBeamWeld), H_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
            l.ToSmartString(DataType.Length1, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressVeryBig, "{2}[", "]{2}")
          }, 3, Priority : EQuationPriority.Medium);
    }

    #endregion


    #region methods

    public static double Calc(double TimesFactor, double H_b, double t_p, double l)
    {
      // Example: H_b 18000, t_p 12 and l 300 give 18000/3600 = 5, and a factor of 2 gives 10. A
      // zero t_p or l makes the denominator 0 and the result infinity or NaN.
      var result = TimesFactor * (H_b / (t_p * l));
      if(IsLogginActive())
        WriteToLog(TimesFactor, H_b, t_p, l, result);
      return result;
    }


    /// <summary>
    /// Gives the same value as the factor overload called with 1.
    /// </summary>
    public static double Calc(double H_b, double t_p, double l)
    {
      var result = H_b / (t_p * l);
      if (IsLogginActive())
        WriteToLog(1, H_b, t_p, l, result);
      return result;
    }
    #endregion
  }
}
