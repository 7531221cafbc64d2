/*
 * Computes a reduction factor as the square root of 1/(1 + 4g²/(3t_0²)), optionally scaled by a
 * multiplier, and writes the worked formula to the equation log when logging is active. For finite
 * inputs with t_0 nonzero, the unscaled factor lies in (0, 1] and falls as g grows relative to
 * t_0.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  #region EqKGapRHSChordShearAlphaFactor
  public class EqKGapRHSChordShearAlphaFactor : EqEquation
  {
    #region Write to log
    private static void WriteToLog(double TimesFactor, double g, double t_0, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ((1/(1 + (4*{8}{1}2{1})/(3*{9}{1}2{1}))){1}1/2{1})" +
          " = {7} * ((1/(1 + (4*{10}{1}2{1})/(3*{11}{1}2{1}))){1}1/2{1}) = {5}{12}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
          NomenclatureTubular.DisplayName(NomenclatureTubular.alpha_f), TimesFactor.ToSmartString(DataType.Double),
          NomenclatureTubular.DisplayName(NomenclatureTubular.g), NomenclatureTubular.DisplayName(NomenclatureTubular.t_0),
          g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Double) },
          "ASI DG26 Sec. 3.11.7", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = (1/(1 + (4*{7}{1}2{1})/(3*{8}{1}2{1}))){1}1/2{1}" +
          " = (1/(1 + (4*{9}{1}2{1})/(3*{10}{1}2{1}))){1}1/2{1} = {5}{11}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureTubular.DisplayName(NomenclatureTubular.alpha_f),
          NomenclatureTubular.DisplayName(NomenclatureTubular.g), NomenclatureTubular.DisplayName(NomenclatureTubular.t_0),
          g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Double) },
          "ASI DG26 Sec. 3.11.7", EQuationPriority.Low);
      }
    }
    #endregion

    #region Calc
    public static double Calc(double TimesFactor, double g, double t_0)
    {
      // Example: g = 30 and t_0 = 6 give 4*900/(3*36) ≈ 33.33, so sqrt(1/34.33) ≈ 0.171. With g =
      // 0 the factor is 1. With t_0 = 0 and g nonzero the ratio is infinite and the factor is 0.
      // With both equal to 0 the result is NaN.
      double alpha_f = TimesFactor*Math.Sqrt(1d / (1d + 4d*Math.Pow(g, 2d)
        /(3d*Math.Pow(t_0, 2d))));

      if (IsLogginActive()) { WriteToLog(TimesFactor, g, t_0, alpha_f); }
      return alpha_f;
    }

    /// <summary>
    /// Same value as the three-argument overload with a factor of 1; logging passes 1 so the
    /// template choice matches.
    /// </summary>
    public static double Calc(double g, double t_0)
    {
      double alpha_f = Math.Sqrt(1d/(1d+4d*Math.Pow(g, 2d)
        /(3d*Math.Pow(t_0, 2d))));

      if (IsLogginActive()) { WriteToLog(1d, g, t_0, alpha_f); }
      return alpha_f;
    }
    #endregion
  }
  #endregion
}
