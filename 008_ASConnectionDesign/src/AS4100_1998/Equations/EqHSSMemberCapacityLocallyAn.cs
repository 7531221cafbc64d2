/*
 * Computes the net area An of a hollow-section member and logs the substituted equation when
 * logging is active. Condition returns its HasWeldReturn input unchanged. CalcTrue returns the
 * gross area A_g as it is, while CalcFalse subtracts 2*b_s*t from it. Each formula has an optional
 * TimesFactor overload, and the plain overload logs with a factor of 1. Nothing is stored between
 * calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Net Area for HSS Member - Rectangular
  /// </summary>
  public class EqHSSMemberCapacityLocallyAn : EqEquation
  {
    #region Static Methods

    /// <summary>
    /// Condition to use this equation: HasWeldReturn == true
    /// </summary>
    /// <param name="HasWeldReturn"></param>
    /// <returns></returns>
    public static bool Condition(bool HasWeldReturn)
    {
      bool xResult = HasWeldReturn;
      if (IsLogginActive()) WriteConditionToLog(HasWeldReturn, xResult);
      return xResult;
    }

    private static void WriteConditionToLog(bool HasWeldReturn, bool Result)
    {
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "member",
          HasWeldReturn.ToString(),
          System.Convert.ToString(Result) },
        "",
        EQuationPriority.Low);
    }

    /// <summary>
    ///  Net area An HSS Members = A_g
    /// </summary>
    /// <param name="A_g"></param>
    /// <returns></returns>
    public static double CalcTrue(double A_g)
    {
      // The net area equals the gross area here: no deduction is made.
      double xReturn = A_g;
      if (IsLogginActive()) WriteCalcTrueToLog(1, A_g, xReturn);
      return xReturn;
    }

    /// <summary>
    ///  Net area An HSS Members = A_g
    /// </summary>
    /// <param name="TimesFactor"></param>
    /// <param name="A_g"></param>
    /// <returns></returns>
    public static double CalcTrue(double TimesFactor, double A_g)
    {
      // Example: TimesFactor=0.5 and A_g=3000 give 1500.
      double xReturn = TimesFactor * A_g;
      if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, A_g, xReturn);
      return xReturn;
    }


    private static void WriteCalcTrueToLog(double TimesFactor, double A_g, double Result)
    {
      // MustApplyTimesFactor decides whether the logged line shows the factor. The two argument
      // arrays differ in length because the factor occupies slot {7}.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "An",
            TimesFactor.ToSmartString(),
            "A_g",
            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }
      else
      {
        // Because the unfactored result equals A_g, this template prints the name {7} and then the
        // result {9}.
        AddEquationToLog("{6} = {7} = {5}{9}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "An",
            "A_g",
            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }

    }

    /// <summary>
    /// Net Area for HSS Member - Rectangular
    /// </summary>
    public static double CalcFalse(double A_g, double b_s, double t)
    {
      // Example: A_g=3000, b_s=50, t=5 gives 3000 - 2*50*5 = 2500. Nothing clamps the result, so
      // if 2*b_s*t exceeds A_g the value comes out negative.
      double xReturn = A_g - 2 * b_s * t;
      if (IsLogginActive()) WriteCalcFalseToLog(1, A_g, b_s, t, xReturn);
      return xReturn;
    }

    public static double CalcFalse(double TimesFactor, double A_g, double b_s, double t)
    {
      // The factor scales the net value after the deduction; with the example above and
      // TimesFactor=0.5, the result is 1250.
      double xReturn = TimesFactor * (A_g - 2 * b_s * t);
      if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, A_g, b_s, t, xReturn);
      return xReturn;
    }

    private static void WriteCalcFalseToLog(double TimesFactor, double A_g, double b_s, double t, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // A_g is formatted as an area, while b_s and t are formatted as distances, since their
        // product is what is deducted.
        AddEquationToLog("{6} = {7} * ({8} - 2*{9}*{10}) = {7} * ({11} - 2*{12}*{13}) = {5}{14}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "An",
            TimesFactor.ToSmartString(),
            "A_g",
            "b_s",
            "t",
            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
            b_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = {7} - 2*{8}*{9} = {10} - 2*{11}*{12} = {5}{13}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "An",
            "A_g",
            "b_s",
            "t",
            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
            b_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }

    }




    #endregion
  }
}
