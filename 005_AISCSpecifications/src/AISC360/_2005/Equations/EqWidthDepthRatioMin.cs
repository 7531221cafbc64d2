/*
 * Supplies the constant lower bound 0.5 for a width-to-depth ratio, optionally scaled by a
 * caller's multiplier, and writes the value to the shared equation log only when logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
  public class EqWidthDepthRatioMin : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double Result)
    {
            AddEquationToLog("{6}: TimesFactor = {7}, Result = {8}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqWidthDepthRatioMin", Convert.ToString(TimesFactor), Convert.ToString(Result) }, "");
        }

    public static double Calc(double TimesFactor)
    {
      // Example: a TimesFactor of 2 gives 1.0, while the no-argument overload returns plain 0.5
      // and logs it with a factor of 1.0.
      double result = TimesFactor * 0.5;
      if (EqEquation.IsLogginActive())
        EqWidthDepthRatioMin.WriteToLog(TimesFactor, result);
      return result;
    }

    public static double Calc()
    {
      double result = 0.5;
      if (EqEquation.IsLogginActive())
        EqWidthDepthRatioMin.WriteToLog(1.0, result);
      return result;
    }
  }
}
