/*
 * Computes the net tension area Ant of a hollow-section member and logs the substituted equation
 * when logging is active. Condition returns its HasWeldReturn input unchanged. CalcTrue gives
 * 2*b_s*t, while CalcFalse always gives zero. Each formula has an overload scaled by TimesFactor,
 * and the plain overload logs with a factor of 1. No state is shared between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Net Tension Area for HSS Member - Rectangular
  /// </summary>
  public class EqHSSMemberCapacityLocallyAnt : EqEquation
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
      // The six fixed entries fill slots {0} to {5}. "member" goes in {6} and the result text in
      // {8}.
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "member",
          HasWeldReturn.ToString(),
          System.Convert.ToString(Result) },
        "",
        EQuationPriority.Low);
    }

    /// <summary>
    ///  Net tension area Ant HSS Members = 2 * b_s * t
    /// </summary>
    /// <param name="b_s"></param>
    /// <param name="t"></param>
    /// <returns></returns>
    public static double CalcTrue(double b_s, double t)
    {
      // Example: b_s=50, t=5 gives 2*50*5 = 500.
      double xReturn = 2 * b_s * t;
      if (IsLogginActive()) WriteCalcTrueToLog(1, b_s, t, xReturn);
      return xReturn;
    }

    /// <summary>
    ///  Net tension area Ant HSS Members = 2 * b_s * t
    /// </summary>
    /// <param name="TimesFactor"></param>
    /// <param name="b_s"></param>
    /// <param name="t"></param>
    /// <returns></returns>
    public static double CalcTrue(double TimesFactor, double b_s, double t)
    {
      // The product is taken left to right, so TimesFactor=0.5 with the same values gives
      // 0.5*2*50*5 = 250.
      double xReturn = TimesFactor * 2 * b_s * t;
      if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, b_s, t, xReturn);
      return xReturn;
    }


    private static void WriteCalcTrueToLog(double TimesFactor, double b_s, double t, double Result)
    {
      // The factored template inserts TimesFactor at {7}, so every later placeholder is one higher
      // than in the plain template.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}",
              new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                "Ant",
                TimesFactor.ToSmartString(),
                "b_s",
                "t",
                b_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
              "ASI DG21 Sec. 3.11",
              EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}",
              new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                "Ant",
                "b_s",
                "t",
                b_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
              "ASI DG21 Sec. 3.11",
              EQuationPriority.Low);
      }

    }

    /// <summary>
    /// Net Tension Area for HSS Member - Rectangular
    /// </summary>
    public static double CalcFalse()
    {
      // There is no tension area in this case, so the result is zero whatever the member size.
      double xReturn = 0;
      if (IsLogginActive()) WriteCalcFalseToLog(1, xReturn);
      return xReturn;
    }

    public static double CalcFalse(double TimesFactor)
    {
      // The result is zero for any finite factor. A NaN or infinite factor gives NaN under IEEE
      // arithmetic.
      double xReturn = TimesFactor * 0;
      if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, xReturn);
      return xReturn;
    }

    private static void WriteCalcFalseToLog(double TimesFactor, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The zero is written as a literal in both the symbolic and the numeric parts, so only the
        // factor and the result are substituted.
        AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "Ant",
            TimesFactor.ToSmartString(),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }
      else
      {
        // The plain branch logs a bare "= 0" and does not format the Result argument.
        AddEquationToLog("{6} = 0",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "Ant" },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }

    }




    #endregion
  }
}
