/*
 * Computes a weld shear stress as H_c divided by l, optionally multiplied by a factor, and logs
 * the substituted equation when logging is active. Both Calc overloads compute the value before
 * logging and pass the identical result to WriteToLog. The overload without a factor passes 1 in
 * its place.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqGussetColumnShearStressOnWeld : EqEquation
  {
    #region private/internal methods

    /// <summary>
    /// In both templates {6} is the left-hand symbol. The branch without a factor drops the
    /// factor's value, so its later indices are one lower than in the factor branch.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double H_c, double l, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetColumnShearStress), TimesFactor.ToSmartString(),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnAxial), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnWidth),
            H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), l.ToSmartString(DataType.Length1, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
          }, 3, Priority : EQuationPriority.Medium);
      else
        AddEquationToLog(
          "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetColumnShearStress),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnAxial), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnWidth),
            H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), l.ToSmartString(DataType.Length1, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
          }, 3, Priority : EQuationPriority.Medium);
    }

    #endregion


    #region methods

    public static double Calc(double TimesFactor, double H_c, double l)
    {
      // Example: H_c 500 and l 250 give 2, and a factor of 1.5 gives 3. With l equal to 0 the
      // result is infinity or NaN.
      var result = TimesFactor * (H_c / l);
      if (IsLogginActive())
        WriteToLog(TimesFactor, H_c, l, result);
      return result;
    }


    /// <summary>
    /// The result here is not scaled, so it equals the factor overload called with 1.
    /// </summary>
    public static double Calc(double H_c, double l)
    {
      var result = H_c / l;
      if (IsLogginActive())
        WriteToLog(1, H_c, l, result);
      return result;
    }
    #endregion
  }
}
