/*
 * Computes d^3/6 + b*d^2/2 for a rectangular weld outline with sides weld_d and weld_b, optionally
 * scaled by a factor. When equation logging is active, it writes the symbolic and the substituted
 * formula to the log. The two Calc overloads share the private WriteToLog, and the factor-free one
 * passes 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWGWeldRectangleIwx : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double weld_d, double weld_b, double Result)
    {
      // Only weld_d and weld_b are substituted, as {10} and {11} in that order, so swapping the
      // arguments changes both the returned value and the printed line.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2) = {5}{12}{5}", new string[13]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWeldGroup.DisplayName(14), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureWeldGroup.DisplayName(10), NomenclatureWeldGroup.DisplayName(9), weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")}, "ASI Handbook 1 Table 25", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 = {5}{11}{5}", new string[12]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureWeldGroup.DisplayName(14),
          NomenclatureWeldGroup.DisplayName(10),
          NomenclatureWeldGroup.DisplayName(9),
          weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
        }, "ASI Handbook 1 Table 25", EQuationPriority.Medium);
    }

    public static double Calc(double TimesFactor, double weld_d, double weld_b)
    {
      // Example: d = 100, b = 50 gives 166,666.7 + 250,000 = 416,666.7; adding the
      // EqWGWeldRectangleIwy result for the same outline gives the EqWGWeldRectangleIwp sum of
      // 562,500.
      double result = TimesFactor * (Math.Pow(weld_d, 3.0) / 6.0 + weld_b * Math.Pow(weld_d, 2.0) / 2.0);
      if (EqEquation.IsLogginActive())
        EqWGWeldRectangleIwx.WriteToLog(TimesFactor, weld_d, weld_b, result);
      return result;
    }

    public static double Calc(double weld_d, double weld_b)
    {
      // The value is computed before the logging check, so turning logging off never changes what
      // is returned.
      double result = Math.Pow(weld_d, 3.0) / 6.0 + weld_b * Math.Pow(weld_d, 2.0) / 2.0;
      if (EqEquation.IsLogginActive())
        EqWGWeldRectangleIwx.WriteToLog(1.0, weld_d, weld_b, result);
      return result;
    }
  }
}
