/*
 * Computes b^3/6 + d*b^2/2 for a rectangular weld outline, optionally scaled by a factor. When
 * equation logging is active, it writes the symbolic and the substituted formula to the log. The
 * overloads share the private WriteToLog, and the factor-free one passes 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqWGWeldRectangleIwy : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double weld_b, double weld_d, double Result)
    {
      // Here {10} and {11} carry weld_b and then weld_d, the reverse of the EqWGWeldRectangleIwx
      // template, so the printed terms match the b-first polynomial.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
        EqEquation.AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2) = {5}{12}{5}", new string[13]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWeldGroup.DisplayName(15), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureWeldGroup.DisplayName(9), NomenclatureWeldGroup.DisplayName(10), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")}, "ASI Handbook 1 Table 25", EQuationPriority.Medium);
      else
        EqEquation.AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 = {5}{11}{5}", new string[12]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclatureWeldGroup.DisplayName(15),
          NomenclatureWeldGroup.DisplayName(9),
          NomenclatureWeldGroup.DisplayName(10),
          weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
        }, "ASI Handbook 1 Table 25", EQuationPriority.Medium);
    }

    /// <summary>
    /// Unlike EqWGWeldRectangleIwx, the parameters arrive as (weld_b, weld_d); a caller switching
    /// between the two classes must swap the argument order or it gets the other term.
    /// </summary>
    public static double Calc(double TimesFactor, double weld_b, double weld_d)
    {
      // Example: b = 50, d = 100 gives 20,833.3 + 125,000 = 145,833.3, which is 562,500 minus the
      // 416,666.7 that EqWGWeldRectangleIwx returns for the same outline.
      double result = TimesFactor * (Math.Pow(weld_b, 3.0) / 6.0 + weld_d * Math.Pow(weld_b, 2.0) / 2.0);
      if (EqEquation.IsLogginActive())
        EqWGWeldRectangleIwy.WriteToLog(TimesFactor, weld_b, weld_d, result);
      return result;
    }

    public static double Calc(double weld_b, double weld_d)
    {
      double result = Math.Pow(weld_b, 3.0) / 6.0 + weld_d * Math.Pow(weld_b, 2.0) / 2.0;
      if (EqEquation.IsLogginActive())
        EqWGWeldRectangleIwy.WriteToLog(1.0, weld_b, weld_d, result);
      return result;
    }
  }
}
