/*
 * Computes a shear stress on the gusset-to-column weld as V_c divided by t_p times l, optionally
 * multiplied by a factor. When logging is active it writes the substituted formula. Both Calc
 * overloads compute the result and then hand the same inputs and that result to WriteToLog. The
 * factor-free overload passes 1 for the factor. MustApplyTimesFactor decides which of the two
 * templates WriteToLog uses.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqGussetEdgeColumnShearStressOnWeld : EqEquation
  {
    #region private/internal methods

    /// <summary>
    /// Index 6 is the left-hand symbol in both templates. In the factor branch index 7 is the
    /// factor value and is reused twice in the template, once in the symbolic form and once in the
    /// numeric form.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double V_c, double t_p, double l, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetEdgeColumnShearStress), TimesFactor.ToSmartString(),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnInternalShear), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.ThicknessGussetPlate),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.LengthGussetToColumnWeld), V_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
            l.ToSmartString(DataType.Length1, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressVeryBig, "{2}[", "]{2}")
          }, 3, Priority : EQuationPriority.Medium);
      else
        AddEquationToLog(
          "{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.TimesFactorGussetEdgeColumnShearStress),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.GussetColumnInternalShear), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.ThicknessGussetPlate),
            NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.LengthGussetToColumnWeld), V_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
            l.ToSmartString(DataType.Length1, "{2}[", "]{2}"), Result.ToSmartString(DataType.StressVeryBig, "{2}[", "]{2}")
          }, 3, Priority : EQuationPriority.Medium);
    }

    #endregion


    #region methods

    public static double Calc(double TimesFactor, double V_c, double t_p, double l)
    {
      // Example: V_c 24000, t_p 12 and l 400 give 24000/4800 = 5, and a factor of 1.5 gives 7.5. A
      // zero t_p or l yields infinity or NaN.
      var result = TimesFactor * (V_c / (t_p * l));
      if (IsLogginActive())
        WriteToLog(TimesFactor, V_c, t_p, l, result);
      return result;
    }


    /// <summary>
    /// Same formula unscaled; 1 is logged as the factor.
    /// </summary>
    public static double Calc(double V_c, double t_p, double l)
    {
      var result = V_c / (t_p * l);
      if (IsLogginActive())
        WriteToLog(1, V_c, t_p, l, result);
      return result;
    }
    #endregion
  }
}
