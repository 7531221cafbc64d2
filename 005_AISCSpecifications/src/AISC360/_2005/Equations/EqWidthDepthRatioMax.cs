/*
 * Supplies the constant upper bound 2.0 for a width-to-depth ratio, optionally scaled by a
 * caller's multiplier, and writes the value to the shared equation log only when logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
  public class EqWidthDepthRatioMax : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double Result)
    {
            AddEquationToLog("{6}: TimesFactor = {7}, Result = {8}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqWidthDepthRatioMax", Convert.ToString(TimesFactor), Convert.ToString(Result) }, "");
        }

    public static double Calc(double TimesFactor)
    {
      // Example: a TimesFactor of 1.5 gives 3.0, while the parameterless overload returns plain
      // 2.0 and logs it with a factor of 1.0.
      double result = TimesFactor * 2.0;
      if (EqEquation.IsLogginActive())
        EqWidthDepthRatioMax.WriteToLog(TimesFactor, result);
      return result;
    }

    public static double Calc()
    {
      double result = 2.0;
      if (EqEquation.IsLogginActive())
        EqWidthDepthRatioMax.WriteToLog(1.0, result);
      return result;
    }
  }
}
