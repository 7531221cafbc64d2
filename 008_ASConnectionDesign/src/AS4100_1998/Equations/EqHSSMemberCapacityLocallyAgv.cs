/*
 * Computes the gross shear area Agv of a hollow-section member wall and, when logging is active,
 * writes the substituted equation to the log. Condition returns its HasWeldReturn input unchanged,
 * and a caller can use that result to choose between the two formulas. CalcTrue adds a plate term
 * 2*n_ps*t_p*t to the wall term 4*L_s*t, while CalcFalse keeps only 4*L_s*t. Each formula has a
 * plain overload and one scaled by TimesFactor. The plain overload passes 1 to its log writer,
 * which picks a template with or without the factor. No state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Gross Shear Area for HSS Member - Rectangular
  /// </summary>
  public class EqHSSMemberCapacityLocallyAgv : EqEquation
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
      // Logging runs only after the result is fixed, so it never changes the returned value.
      if (IsLogginActive()) WriteConditionToLog(HasWeldReturn, xResult);
      return xResult;
    }

    private static void WriteConditionToLog(bool HasWeldReturn, bool Result)
    {
      // The six fixed leading entries fill slots {0} to {5}, so the entries specific to this
      // equation start at {6}: "member" goes in {6} and the result text in {8}.
      AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          "member",
          HasWeldReturn.ToString(),
          System.Convert.ToString(Result) },
        "",
        EQuationPriority.Low);
    }

    /// <summary>
    ///  Gross shear area Agv HSS Members = 4 * Ls * t + 2 * Nps * tp * t
    /// </summary>
    /// <param name="L_s"></param>
    /// <param name="t"></param>
    /// <param name="n_ps"></param>
    /// <param name="t_p"></param>
    /// <returns></returns>
    public static double CalcTrue(double L_s, double t, double n_ps, double t_p)
    {
      // Example: L_s=100, t=5, n_ps=2, t_p=10 gives 4*100*5 + 2*2*10*5 = 2000 + 200 = 2200. No
      // input is checked, so zero or negative values pass straight through.
      double xReturn = 4 * L_s * t + 2 * n_ps * t_p * t;
      if (IsLogginActive()) WriteCalcTrueToLog(1, L_s, t, n_ps, t_p, xReturn);
      return xReturn;
    }

    /// <summary>
    ///  Gross shear area Agv HSS Members = 4 * Ls * t + 2 * Nps * tp * t
    /// </summary>
    /// <param name="TimesFactor"></param>
    /// <param name="L_s"></param>
    /// <param name="t"></param>
    /// <param name="n_ps"></param>
    /// <param name="t_p"></param>
    /// <returns></returns>
    public static double CalcTrue(double TimesFactor, double L_s, double t, double n_ps, double t_p)
    {
      // The factor scales the whole sum; with the example values above and TimesFactor=0.5, the
      // result is 0.5*2200 = 1100.
      double xReturn = TimesFactor * (4 * L_s * t + 2 * n_ps * t_p * t);
      if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, L_s, t, n_ps, t_p, xReturn);
      return xReturn;
    }


    private static void WriteCalcTrueToLog(double TimesFactor, double L_s, double t, double n_ps, double t_p, double Result)
    {
      // MustApplyTimesFactor picks the template. Each branch keeps its own argument array in step
      // with its placeholder numbers, because the factor takes slot {7} in the first branch and
      // shifts every later index by one.
      if (MustApplyTimesFactor(TimesFactor))
      {
        // t appears twice in the template ({9} and {13}) because it multiplies both terms. Names
        // fill {8} to {11}, formatted values {12} to {15}, and the area result {16}.
        AddEquationToLog("{6} = {7} * (4*{8}*{9} + 2*{10}*{11}*{9}) = {7} * (4*{12}*{13} + 2*{14}*{15}*{13}) = {5}{16}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "Agv",
            TimesFactor.ToSmartString(),
            "L_s",
            "t",
            "n_ps",
            "t_p",
            L_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            n_ps.ToSmartString(),
            t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = 4*{7}*{8} + 2*{9}*{10}*{8} = 4*{11}*{12} + 2*{13}*{14}*{12} = {5}{15}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "Agv",
            "L_s",
            "t",
            "n_ps",
            "t_p",
            L_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            n_ps.ToSmartString(),
            t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }

    }

    /// <summary>
    /// Gross Shear Area for HSS Member - Rectangular
    /// </summary>
    public static double CalcFalse(double L_s, double t)
    {
      // Example: L_s=100, t=5 gives 4*100*5 = 2000, which is the CalcTrue result without its plate
      // term.
      double xReturn = 4 * L_s * t;
      if (IsLogginActive()) WriteCalcFalseToLog(1, L_s, t, xReturn);
      return xReturn;
    }

    public static double CalcFalse(double TimesFactor, double L_s, double t)
    {
      // With TimesFactor=0.5 and the same values, 0.5*4*100*5 = 1000.
      double xReturn = TimesFactor * 4 * L_s * t;
      if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, L_s, t, xReturn);
      return xReturn;
    }

    private static void WriteCalcFalseToLog(double TimesFactor, double L_s, double t, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // Distances are formatted as DataType.Distance and the result as DataType.Area, matching
        // the length-times-thickness units.
        AddEquationToLog("{6} = {7} * (4*{8}*{9}) = {7} * (4*{10}*{11}) = {5}{12}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "Agv",
            TimesFactor.ToSmartString(),
            "L_s",
            "t",
            L_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = 4*{7}*{8} = 4*{9}*{10} = {5}{11}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "Agv",
            "L_s",
            "t",
            L_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            t.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }

    }




    #endregion
  }
}
