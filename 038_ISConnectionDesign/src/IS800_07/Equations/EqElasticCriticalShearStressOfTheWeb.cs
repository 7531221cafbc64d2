/*
 * Computes K_v*π²*E over 12*(1 - mu²)*(d_c/t_w)², optionally scaled by a factor, and logs the
 * working. Each Calc overload evaluates the expression inline, then passes all inputs and the
 * result to WriteToLog only when logging is active; the five-argument overload supplies 1.0 as the
 * factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqElasticCriticalShearStressOfTheWeb : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double K_v,
      double E,
      double mu,
      double d_c,
      double t_w,
      double Result)
    {
      // Both templates show the d_c/t_w term raised to 2.0, matching the Math.Pow call; K_v and mu
      // are printed in the bare format, while E and the result share one bracketed format.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8}*π{1}2{1}*{9}/(12.0*(1.0 - {10}{1}2{1})*({11}/{12}){1}2.0{1})) = {7} * ({13}*π{1}2{1}*{14}/(12.0*(1.0 - {15}{1}2{1})*({16}/{17}){1}2.0{1})) = {5}{18}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 327),
          TimesFactor.ToSmartString((DataType) 0),
          Nomenclature.DisplayName( 181),
          Nomenclature.DisplayName( 89),
          Nomenclature.DisplayName( 241),
          Nomenclature.DisplayName( 75),
          Nomenclature.DisplayName( 323),
          K_v.ToSmartString((DataType) 0),
          E.ToSmartString((DataType) 34, "{2}[", "]{2}"),
          mu.ToSmartString((DataType) 0),
          d_c.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          t_w.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 34, "{2}[", "]{2}")
        }, "Cl. 8.4.2.2(a)", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = {7}*π{1}2{1}*{8}/(12.0*(1.0 - {9}{1}2{1})*({10}/{11}){1}2.0{1}) = {12}*π{1}2{1}*{13}/(12.0*(1.0 - {14}{1}2{1})*({15}/{16}){1}2.0{1}) = {5}{17}{5}", new string[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          Nomenclature.DisplayName( 327),
          Nomenclature.DisplayName( 181),
          Nomenclature.DisplayName( 89),
          Nomenclature.DisplayName( 241),
          Nomenclature.DisplayName( 75),
          Nomenclature.DisplayName( 323),
          K_v.ToSmartString((DataType) 0),
          E.ToSmartString((DataType) 34, "{2}[", "]{2}"),
          mu.ToSmartString((DataType) 0),
          d_c.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          t_w.ToSmartString((DataType) 8, "{2}[", "]{2}"),
          Result.ToSmartString((DataType) 34, "{2}[", "]{2}")
        }, "Cl. 8.4.2.2(a)", EQuationPriority.Medium);
    }

    /// <summary>
    /// Because mu is squared, its sign does not affect the result, and the result varies with the
    /// inverse square of d_c/t_w: doubling t_w multiplies it by four.
    /// </summary>
    public static double Calc(
      double TimesFactor,
      double K_v,
      double E,
      double mu,
      double d_c,
      double t_w)
    {
      // A t_w of zero makes d_c/t_w infinite and the result zero or NaN. A d_c of zero, or mu of 1
      // or -1, leaves a zero denominator. Example: K_v = 5.35, E = 200000, mu = 0.3, d_c = 600,
      // t_w = 6 gives about 10560476/109200 ≈ 96.7.
      double result = TimesFactor * (K_v * Math.Pow(Math.PI, 2.0) * E / (12.0 * (1.0 - Math.Pow(mu, 2.0)) * Math.Pow(d_c / t_w, 2.0)));
      if (EqEquation.IsLogginActive())
        EqElasticCriticalShearStressOfTheWeb.WriteToLog(TimesFactor, K_v, E, mu, d_c, t_w, result);
      return result;
    }

    public static double Calc(double K_v, double E, double mu, double d_c, double t_w)
    {
      // Same expression without the factor, duplicated rather than delegated, so a change to the
      // formula must be made here as well; with K_v 5.35, E 200000, mu 0.3, d_c 1200 and t_w 6 the
      // squared ratio quadruples and the result drops to about 24.2.
      double result = K_v * Math.Pow(Math.PI, 2.0) * E / (12.0 * (1.0 - Math.Pow(mu, 2.0)) * Math.Pow(d_c / t_w, 2.0));
      if (EqEquation.IsLogginActive())
        EqElasticCriticalShearStressOfTheWeb.WriteToLog(1.0, K_v, E, mu, d_c, t_w, result);
      return result;
    }
  }
}
