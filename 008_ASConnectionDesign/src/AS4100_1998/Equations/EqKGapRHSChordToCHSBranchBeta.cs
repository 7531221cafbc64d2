/*
 * Computes beta for an RHS chord with CHS branches as the mean branch diameter over the chord
 * width, (d_1 + d_2) / (2 b_0), optionally times a factor. Both Calc overloads compute beta first
 * and log it only while logging is active; the result is logged as a dimensionless double.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqKGapRHSChordToCHSBranchBeta : EqEquation
  {
    #region Write to log
    private static void WriteToLog(double TimesFactor, double d_1, double d_2,
      double b_0, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // With the factor at index 7, the labels are at 8–10, the lengths at 11–13 and beta at 14.
        AddEquationToLog("{6} = {7} * (({8} + {9})/(2*{10})) =" +
          " {7} * (({11} + {12})/(2*{13})) = {5}{14}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "beta", TimesFactor.ToSmartString(DataType.Double),
          "d_1", "d_2",
          "b_0",
          d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Double) },
          "ASI DG26 Sec. 3.11.3", EQuationPriority.Low);
      }
      else
      {
        // Without the factor, the labels are at 7–9, the values at 10–12 and beta at 13.
        AddEquationToLog("{6} = ({7} + {8})/(2*{9}) =" +
          " ({10} + {11})/(2*{12}) = {5}{13}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "beta",
          "d_1", "d_2",
          "b_0",
          d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Double) },
          "ASI DG26 Sec. 3.11.3", EQuationPriority.Low);
      }
    }
    #endregion

    #region Calc
    public static double Calc(double TimesFactor, double d_1, double d_2, double b_0)
    {
      // Example: d_1 = 100, d_2 = 80, b_0 = 200 gives 180 / 400 = 0.45. A b_0 of zero makes the
      // double division return infinity or NaN rather than throw.
      double beta = TimesFactor*((d_1 + d_2) / (2d * b_0));

      if (IsLogginActive()) { WriteToLog(TimesFactor, d_1, d_2, b_0, beta); }
      return beta;
    }

    public static double Calc(double d_1, double d_2, double b_0)
    {
      double beta = (d_1 + d_2) / (2d * b_0);

      // Logs with a factor of 1, so the output matches the unscaled formula.
      if (IsLogginActive()) { WriteToLog(1d, d_1, d_2, b_0, beta); }
      return beta;
    }
    #endregion
  }
}
