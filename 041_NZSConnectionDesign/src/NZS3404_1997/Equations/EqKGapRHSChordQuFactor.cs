/*
 * Computes a factor as 14 times F_1 times beta times gamma raised to the power 0.3, optionally
 * scaled by a multiplier. It records the worked formula when equation logging is on. Each Calc
 * overload does the arithmetic first and then hands the inputs and result to WriteToLog, whose
 * template choice follows MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  #region EqKGapRHSChordQuFactor
  public class EqKGapRHSChordQuFactor : EqEquation
  {
    #region Write to log
    private static void WriteToLog(double TimesFactor, double F_1, double beta, 
      double gamma, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (14*{8}*{9}*{10}{1}0.3{1}) =" +
          " {7} * (14*{11}*{12}*{13}{1}0.3{1}) = {5}{14}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureTubular.DisplayName(NomenclatureTubular.Qu_f), TimesFactor.ToSmartString(DataType.Double),
          NomenclatureTubular.DisplayName(NomenclatureTubular.F_1), NomenclatureTubular.DisplayName(NomenclatureTubular.beta),
          NomenclatureTubular.DisplayName(NomenclatureTubular.gamma),
          F_1.ToSmartString(DataType.Double),
          beta.ToSmartString(DataType.Double),
          gamma.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Double) },
          "ASI DG26 Sec. 3.11.3", EQuationPriority.Low);
      }
      else
      {
        // Without the multiplier every placeholder shifts down by one: the values start at {10}
        // and the result is {13}.
        AddEquationToLog("{6} = 14*{7}*{8}*{9}{1}0.3{1} =" +
          " 14*{10}*{11}*{12}{1}0.3{1} = {5}{13}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureTubular.DisplayName(NomenclatureTubular.Qu_f),
          NomenclatureTubular.DisplayName(NomenclatureTubular.F_1), NomenclatureTubular.DisplayName(NomenclatureTubular.beta),
          NomenclatureTubular.DisplayName(NomenclatureTubular.gamma),
          F_1.ToSmartString(DataType.Double),
          beta.ToSmartString(DataType.Double),
          gamma.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Double) },
          "ASI DG26 Sec. 3.11.3", EQuationPriority.Low);
      }
    }
    #endregion

    #region Calc
    public static double Calc(double TimesFactor, double F_1, double beta, double gamma)
    {
      // Example: F_1 = 1, beta = 0.45 and gamma = 20 give 20^0.3 ≈ 2.456, so 14*0.45*2.456 ≈ 15.48
      // before the multiplier. Math.Pow returns NaN for a negative gamma, and the result is then
      // NaN.
      double Qu_f = TimesFactor*(14d*F_1*beta*Math.Pow(gamma, 0.3));

      if (IsLogginActive()) { WriteToLog(TimesFactor, F_1, beta, gamma, Qu_f); }
      return Qu_f;
    }

    /// <summary>
    /// Gives the same value as the four-argument overload with a factor of 1, and logs with 1 so
    /// the template choice matches that call.
    /// </summary>
    public static double Calc(double F_1, double beta, double gamma)
    {
      double Qu_f = 14d*F_1*beta*Math.Pow(gamma, 0.3);

      if (IsLogginActive()) { WriteToLog(1d, F_1, beta, gamma, Qu_f); }
      return Qu_f;
    }
    #endregion
  }
  #endregion
}
