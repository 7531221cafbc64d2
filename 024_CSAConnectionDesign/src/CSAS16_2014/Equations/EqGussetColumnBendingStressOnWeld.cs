/*
 * Computes a weld bending stress as M_cg divided by l squared over six, optionally scaled by a
 * factor, and logs the worked equation when logging is active. Each Calc overload computes the
 * result first and then hands the same inputs and result to WriteToLog. The logged value is
 * therefore always the returned one. WriteToLog uses MustApplyTimesFactor to choose the template
 * with or without the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqGussetColumnBendingStressOnWeld: EqEquation
  {
    
    #region private/internal methods

    /// <summary>
    /// The first six array entries fill placeholders {0} to {5}, which the templates use around the
    /// exponent 2 and around the result. Symbol names and formatted values start at {6}, so adding
    /// an entry shifts every later index.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double M_cg, double l, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * ({8}/({9}{1}2{1}/6)) = {7} * ({10}/({11}{1}2{1}/6)) = {5}{12}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetColumnBendingStress), TimesFactor.ToSmartString(),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnMomentCenterGravity), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnWidth),
            M_cg.ToSmartString(DataType.StressSigma, "{2}[", "]{2}"), l.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
          }, 3, Priority : EQuationPriority.Medium);
      else
        AddEquationToLog(
          "{6} = {7}/({8}{1}2{1}/6) = {9}/({10}{1}2{1}/6) = {5}{11}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetColumnBendingStress),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnMomentCenterGravity),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnWidth), M_cg.ToSmartString(DataType.StressSigma, "{2}[", "]{2}"), l.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
          }, 3, Priority : EQuationPriority.Medium);
    }

    #endregion


    #region methods

    public static double Calc(double TimesFactor, double M_cg, double l)
    {
      // Example: M_cg 1200 and l 40 give 1200/(1600/6) = 4.5, and a factor of 2 gives 9. With l
      // equal to 0 the double division yields infinity or NaN and throws nothing.
      var result = TimesFactor * (M_cg / (Math.Pow(l, 2) / 6));
      if(IsLogginActive())
        WriteToLog(TimesFactor, M_cg, l, result);
      return result;
    }


    /// <summary>
    /// Passes 1 as the factor so that one logger serves both overloads.
    /// </summary>
    public static double Calc(double M_cg, double l)
    {
      var result = M_cg / (Math.Pow(l, 2) / 6);
      if (IsLogginActive())
        WriteToLog(1, M_cg, l, result);
      return result;
    }

    #endregion
  }
}
