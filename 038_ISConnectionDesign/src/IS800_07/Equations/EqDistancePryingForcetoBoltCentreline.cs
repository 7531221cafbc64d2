/*
 * Computes a length as the smaller of a supplied edge distance and 1.1*t*sqrt(beta*f_o/f_y),
 * optionally scaled by a factor. When logging is active it records the substituted expression with
 * its reference label. Both Calc overloads do the arithmetic themselves and share WriteToLog; the
 * one without a factor passes 1.0.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqDistancePryingForcetoBoltCentreline : EqEquation
  {
    /// <summary>
    /// Builds one log line from a template whose placeholders from {6} onward are filled, in order,
    /// by the array entries after the first six: the result symbol, then symbol names, then
    /// formatted values. Adding a parameter means shifting every later index in both templates.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double e_distance, double t, double beta, double f_o, double f_y, double Result)
    {
      // MustApplyTimesFactor chooses between a template that shows the factor multiplying the
      // bracket and one that leaves it out. The two arrays differ only by the factor entry at
      // index 7.
      if (EqEquation.MustApplyTimesFactor(TimesFactor)) EqEquation.AddEquationToLog("{6} "
         + "= {7} * (min({8}, 1.1*{9}*({10}*{11}/{12}){1}0.5{1})) "
         + "= {7} * (min({13}, 1.1*{14}*({15}*{16}/{17}){1}0.5{1})) "
         + "= {5}{18}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.l_e), // {6} = {7} * (min({8}, 1.1*{9}*({10}*{11}/{12}){1}0.5{1})) = {7} * (min({13}, 1.1*{14}*({15}*{16}/{17}){1}0.5{1})) = {5}
      TimesFactor.ToSmartString(DataType.Dimensionless), Nomenclature.DisplayName(Nomen.e_distance), Nomenclature.DisplayName(Nomen.t), Nomenclature.DisplayName(Nomen.beta), Nomenclature.DisplayName(Nomen.f_o), Nomenclature.DisplayName(Nomen.f_y), 
      e_distance.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta.ToSmartString(DataType.Dimensionless),
      f_o.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. 10.4.7", EQuationPriority.High);
      else EqEquation.AddEquationToLog("{6} "
         + "= min({7}, 1.1*{8}*({9}*{10}/{11}){1}0.5{1}) "
         + "= min({12}, 1.1*{13}*({14}*{15}/{16}){1}0.5{1}) "
         + "= {5}{17}{5}", new string[] { 
      "~*s~", "~*S~", 
      "~Unit1~", "~symbol~", "~*I~", // unit
      "~*B~", Nomenclature.DisplayName(Nomen.l_e), Nomenclature.DisplayName(Nomen.e_distance), Nomenclature.DisplayName(Nomen.t), Nomenclature.DisplayName(Nomen.beta), Nomenclature.DisplayName(Nomen.f_o), Nomenclature.DisplayName(Nomen.f_y), // {6} = min({7}, 1.1*{8}*({9}*{10}/{11}){1}0.5{1}) = min({12}, 1.1*{13}*({14}*{15}/{16}){1}0.5{1}) = {5}
      e_distance.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta.ToSmartString(DataType.Dimensionless),
      f_o.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. 10.4.7", EQuationPriority.High);
    }
    public static double Calc(double TimesFactor, double e_distance, double t, double beta, double f_o, double f_y)
    {
      // Example: e_distance 40, t 20, beta 2, f_o 500, f_y 250 gives sqrt(2*500/250) = 2, then
      // 1.1*20*2 = 44, and min(40, 44) = 40; a factor of 0.5 gives 20. A negative ratio makes
      // Math.Pow return NaN, and f_y of zero makes the ratio infinite rather than throwing.
      double result = (TimesFactor) * (MathEx.Min(e_distance, 1.1 * t * Math.Pow(beta * f_o / f_y, 0.5)));
      // The returned value is the same whether or not logging is active.
      if (IsLogginActive()) WriteToLog(TimesFactor, e_distance, t, beta, f_o, f_y, result);
      return result;
    }
    public static double Calc(double e_distance, double t, double beta, double f_o, double f_y)
    {
      double result = MathEx.Min(e_distance, 1.1 * t * Math.Pow(beta * f_o / f_y, 0.5));
      if (IsLogginActive()) WriteToLog(1.0, e_distance, t, beta, f_o, f_y, result);
      return result;
    }
  }
}
