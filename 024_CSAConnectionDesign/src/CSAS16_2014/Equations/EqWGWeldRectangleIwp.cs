/*
 * Computes the sum d^3/6 + b*d^2/2 + b^3/6 + d*b^2/2 for a rectangular weld outline with sides
 * weld_d and weld_b, optionally multiplied by a factor. When equation logging is active, it also
 * writes the formula to the equation log, once with symbols and once with the substituted lengths.
 * Both Calc overloads evaluate the same polynomial and share the private WriteToLog; the
 * factor-free overload passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWGWeldRectangleIwp : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double weld_d, double weld_b, double Result)
    {
      // MustApplyTimesFactor picks the template: one wraps the bracketed sum in {7} * (...), the
      // other drops the factor, so every later index shifts down by one and the array shrinks from
      // 13 to 12 entries.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2 + {9}{1}3{1}/6 + {8}*{9}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2 + {11}{1}3{1}/6 + {10}*{11}{1}2{1}/2) = {5}{12}{5}", new string[13]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWeldGroup.DisplayName(16), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureWeldGroup.DisplayName(10), NomenclatureWeldGroup.DisplayName(9), weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")}, "ASI Handbook 1 Table 25", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 + {8}{1}3{1}/6 + {7}*{8}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 + {10}{1}3{1}/6 + {9}*{10}{1}2{1}/2 = {5}{11}{5}", new string[12]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureWeldGroup.DisplayName(16),
          NomenclatureWeldGroup.DisplayName(10),
          NomenclatureWeldGroup.DisplayName(9),
          weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
        }, "ASI Handbook 1 Table 25", EQuationPriority.Medium);
    }

    public static double Calc(double TimesFactor, double weld_d, double weld_b)
    {
      // The four terms equal (d + b)^3/6; for d = 100, b = 50 they give 166,666.7 + 250,000 +
      // 20,833.3 + 125,000 = 562,500, which is 150^3/6.
      double result = TimesFactor * (Math.Pow(weld_d, 3.0) / 6.0 + weld_b * Math.Pow(weld_d, 2.0) / 2.0 + Math.Pow(weld_b, 3.0) / 6.0 + weld_d * Math.Pow(weld_b, 2.0) / 2.0);
      if (EqEquation.IsLogginActive())
        EqWGWeldRectangleIwp.WriteToLog(TimesFactor, weld_d, weld_b, result);
      return result;
    }

    public static double Calc(double weld_d, double weld_b)
    {
      double result = Math.Pow(weld_d, 3.0) / 6.0 + weld_b * Math.Pow(weld_d, 2.0) / 2.0 + Math.Pow(weld_b, 3.0) / 6.0 + weld_d * Math.Pow(weld_b, 2.0) / 2.0;
      if (EqEquation.IsLogginActive())
        EqWGWeldRectangleIwp.WriteToLog(1.0, weld_d, weld_b, result);
      return result;
    }
  }
}
