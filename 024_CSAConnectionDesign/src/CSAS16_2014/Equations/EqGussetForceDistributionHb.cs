/*
 * Computes a force as N times alpha_UFM divided by r_UFM, optionally scaled by a factor, and logs
 * the substituted equation when logging is active. Its symbols come from NomenclatureBracingLoads
 * rather than NomenclatureBracing. Both Calc overloads compute the value first and then pass the
 * same inputs and result to WriteToLog. The overload without a factor passes 1.
 * MustApplyTimesFactor chooses the logged template.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqGussetForceDistributionHb : EqEquation
  {
    #region private/internal methods

    /// <summary>
    /// Both branches pass 2 as the trailing argument with High priority. alpha_UFM and r_UFM are
    /// formatted as Length1, and N and the result as Force, so the lengths cancel in the logged
    /// units.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double N, double alpha_UFM, double r_UFM, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.TimesFactorGussetForceConnectionSlip),TimesFactor.ToSmartString(),
            NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.NormalForce), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.HorizontalProjectedArea),
            NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.AreaAlpha),
            N.ToSmartString(DataType.Force, "{2}[", "]{2}"), alpha_UFM.ToSmartString(DataType.Length1, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.Length1, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
          }, 2, Priority : EQuationPriority.High);
      else
        AddEquationToLog(
          "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
          new[]
          {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.TimesFactorGussetForceConnectionSlip),
            NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.NormalForce), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.HorizontalProjectedArea),
            NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.AreaAlpha), N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            alpha_UFM.ToSmartString(DataType.Length1, "{2}[", "]{2}"), r_UFM.ToSmartString(DataType.Length1, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
          }, 2, Priority : EQuationPriority.High);
    }

    #endregion


    #region methods

    public static double Calc(double TimesFactor, double N, double alpha_UFM, double r_UFM)
    {
      // Evaluated left to right as (N*alpha_UFM)/r_UFM. Example: N 1000, alpha_UFM 300 and r_UFM
      // 600 give 300000/600 = 500, and a factor of 1.2 gives 600. An r_UFM of 0 yields infinity or
      // NaN.
      var result = TimesFactor * (N * alpha_UFM / r_UFM);
      if(IsLogginActive())
        WriteToLog(TimesFactor, N, alpha_UFM, r_UFM, result);
      return result;
    }


    /// <summary>
    /// Same as the factor overload called with 1.
    /// </summary>
    public static double Calc(double N, double alpha_UFM, double r_UFM)
    {
      var result = N * alpha_UFM / r_UFM;
      if (IsLogginActive())
        WriteToLog(1, N, alpha_UFM, r_UFM, result);
      return result;
    }
    #endregion
  }
}
