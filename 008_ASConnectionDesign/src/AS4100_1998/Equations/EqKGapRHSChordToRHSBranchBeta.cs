/*
 * Computes beta as the sum of b_1, b_2, d_1 and d_2 divided by four times b_0, optionally scaled
 * by a times factor. Both Calc overloads compute the value first and then pass the inputs and that
 * same result to WriteToLog, but only while logging is active. The overload without a factor logs
 * with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  public class EqKGapRHSChordToRHSBranchBeta : EqEquation
  {
    #region Write to log
    private static void WriteToLog(double TimesFactor, double b_1, double b_2,
      double d_1, double d_2, double b_0, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // In this template {6} is the beta label, {7} the factor, {8}–{12} the symbol names,
        // {13}–{17} the formatted lengths and {18} the result. The other template has no factor
        // entry, so every index there is one lower, and each template must change together with
        // its array.
        AddEquationToLog("{6} = {7} * (({8} + {9} + {10} + {11})/(4*{12})) =" +
          " {7} * (({13} + {14} + {15} + {16})/(4*{17})) = {5}{18}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "beta", TimesFactor.ToSmartString(DataType.Double),
          "b_1", "b_2",
          "d_1", "d_2",
          "b_0",
          b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Double) },
          "ASI DG26 Sec. 3.11.3", EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = ({7} + {8} + {9} + {10})/(4*{11}) =" +
          " ({12} + {13} + {14} + {15})/(4*{16}) = {5}{17}{5}",
          new string[] {
          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "beta",
          "b_1", "b_2",
          "d_1", "d_2",
          "b_0",
          b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
          Result.ToSmartString(DataType.Double) },
          "ASI DG26 Sec. 3.11.3", EQuationPriority.Low);
      }
    }
    #endregion

    #region Calc
    public static double Calc(double TimesFactor, double b_1, double b_2, double d_1,
      double d_2, double b_0)
    {
      // Example: b_1 = b_2 = d_1 = d_2 = 100 and b_0 = 200 give 400 / 800 = 0.5, and a factor of
      // 0.9 gives 0.45.
      double beta = TimesFactor*((b_1 + b_2 + d_1 + d_2) / (4d * b_0));

      if (IsLogginActive()) { WriteToLog(TimesFactor, b_1, b_2, d_1, d_2, b_0, beta); }
      return beta;
    }

    public static double Calc(double b_1, double b_2, double d_1,
      double d_2, double b_0)
    {
      double beta = (b_1 + b_2 + d_1 + d_2) / (4d * b_0);

      if (IsLogginActive()) { WriteToLog(1d, b_1, b_2, d_1, d_2, b_0, beta); }
      return beta;
    }
    #endregion
  }
}
