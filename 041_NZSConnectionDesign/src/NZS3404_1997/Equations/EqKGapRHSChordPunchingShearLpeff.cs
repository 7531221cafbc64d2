/*
 * Computes an effective length as twice d_i divided by MathEx.SinDeg(theta_i), plus b_i and b_ep,
 * optionally scaled by a multiplier. Both Calc overloads do the arithmetic first. Only when
 * IsLogginActive() returns true do they pass the inputs and result to WriteToLog, which picks one
 * of two formula templates and records the worked expression through the inherited
 * AddEquationToLog. The class keeps no state, so calls may come in any order.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  #region EqKGapRHSChordPunchingShearLpeff
  public class EqKGapRHSChordPunchingShearLpeff : EqEquation
  {
    #region Write to log
    private static void WriteToLog(double TimesFactor, double d_i, double theta_i, 
      double b_i, double b_ep, double Result)
    {
      // MustApplyTimesFactor from the base class only decides whether the logged formula shows the
      // multiplier; the computed value is already fixed at this point.
      if (MustApplyTimesFactor(TimesFactor))
      {
        // Array entries 0 to 5 are fixed tokens shared by every template, and equation entries
        // start at 6. They run as the result symbol, then the factor, then the four input symbols,
        // then the four values and finally the result at {16}, so inserting an argument means
        // renumbering every later placeholder.
        AddEquationToLog("{6} = {7} * ((2*{8}/SinDeg({9})) + {10} + {11}) =" +
          " {7} * ((2*{12}/SinDeg({13})) + {14} + {15}) = {5}{16}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureTubular.DisplayName(NomenclatureTubular.Leff_2), TimesFactor.ToSmartString(DataType.Double),
          NomenclatureTubular.DisplayName(NomenclatureTubular.d_i), NomenclatureTubular.DisplayName(NomenclatureTubular.theta_i),
          NomenclatureTubular.DisplayName(NomenclatureTubular.b_i), NomenclatureTubular.DisplayName(NomenclatureTubular.b_ep),
          d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), theta_i.ToSmartString(DataType.Double),
          b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
          "ASI DG26 Sec. 3.11.4", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = (2*{7}/SinDeg({8})) + {9} + {10} =" +
          " (2*{11}/SinDeg({12})) + {13} + {14} = {5}{15}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureTubular.DisplayName(NomenclatureTubular.Leff_2),
          NomenclatureTubular.DisplayName(NomenclatureTubular.d_i), NomenclatureTubular.DisplayName(NomenclatureTubular.theta_i),
          NomenclatureTubular.DisplayName(NomenclatureTubular.b_i), NomenclatureTubular.DisplayName(NomenclatureTubular.b_ep),
          d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), theta_i.ToSmartString(DataType.Double),
          b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
          "ASI DG26 Sec. 3.11.4", EQuationPriority.Low);
      }
    }
    #endregion

    #region Calc
    public static double Calc(double TimesFactor, double d_i, double theta_i, double b_i, 
      double b_ep)
    {
      // Example: d_i = 100 and SinDeg(theta_i) = 0.5 give 2*100/0.5 = 400; with b_i = 100 and b_ep
      // = 50 the sum is 550, which is then multiplied by TimesFactor. A SinDeg result of 0 gives
      // infinity or NaN rather than an exception.
      double Leff_2 = TimesFactor * (2d*d_i / MathEx.SinDeg(theta_i) + b_i + b_ep);

      if (IsLogginActive()) { WriteToLog(TimesFactor, d_i, theta_i, b_i, b_ep, Leff_2); }
      return Leff_2;
    }

    public static double Calc(double d_i, double theta_i, double b_i,
      double b_ep)
    {
      double Leff_2 = 2d*d_i / MathEx.SinDeg(theta_i) + b_i + b_ep;

      if (IsLogginActive()) { WriteToLog(1d, d_i, theta_i, b_i, b_ep, Leff_2); }
      return Leff_2;
    }
    #endregion
  }
  #endregion
}
