/*
 * Returns a fixed maximum knee angle of 135, optionally scaled by a multiplier. When logging is
 * on, the result is recorded in the equation log.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
  public class EqKneeAngleMax : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double Result)
    {
            AddEquationToLog("{6}: TimesFactor = {7}, Result = {8}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqKneeAngleMax", Convert.ToString(TimesFactor), Convert.ToString(Result) }, "");
        }

    public static double Calc(double TimesFactor)
    {
      // Example: a multiplier of 0.5 returns 67.5.
      var Result = TimesFactor * 135d;
      if (IsLogginActive())
        WriteToLog(TimesFactor, Result);
      return Result;
    }

    public static double Calc()
    {
      // Logs a factor of 1 so the entry matches the scaled overload's format.
      var Result = 135d;
      if (IsLogginActive())
        WriteToLog(1d, Result);
      return Result;
    }
  }
}
