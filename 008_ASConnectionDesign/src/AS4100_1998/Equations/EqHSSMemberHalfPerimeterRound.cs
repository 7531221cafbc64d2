using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Circular surface resistance. Half the outside perimeter of an HSS member less the width of the welded cleat.
  /// </summary>
  public class EqHSSMemberHalfPerimeterRound : EqEquation
  {
    #region Static Methods

    /// <summary>
    /// Circular surface resistance. Half the outside perimeter of an HSS member less the width of the welded cleat.
    /// L_s =  pi * d_o / 2 - b_sw
    /// </summary>
    public static double Calc(double TimesFactor, double d_o, double b_sw)
    {
      // pi*d_o/2 is half the circumference. A cleat wider than that gives a negative result, which
      // is not checked here.
      double xReturn = TimesFactor * (Math.PI * d_o / 2 - b_sw);
      if (IsLogginActive()) WriteToLog(TimesFactor, d_o, b_sw, xReturn);
      return xReturn;
    }
    /// <summary>
    /// Circular surface resistance. Half the outside perimeter of an HSS member less the width of the welded cleat.
    /// L_s =  pi * d_o / 2 - b_sw
    /// </summary>
    public static double Calc(double d_o, double b_sw)
    {
      // Example: d_o 200, b_sw 50 gives 314.159 - 50 = 264.159.
      double xReturn = Math.PI * d_o / 2 - b_sw;
      if (IsLogginActive()) WriteToLog(1, d_o, b_sw, xReturn);
      return xReturn;
    }

    private static void WriteToLog(double TimesFactor, double d_o, double b_sw, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // This shares the L_s_HSS symbol with the rectangular form, so both report the same
        // quantity.
        AddEquationToLog("{6} = {7} * (π*{8}/2 - {9}) = {7} * (π*{10}/2 - {11}) = {5}{12}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "L_s_HSS",
            TimesFactor.ToSmartString(),
            "d_o",
            "b_sw",
            d_o.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            b_sw.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = π*{7}/2 - {8} = π*{9}/2 - {10} = {5}{11}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "L_s_HSS",
            "d_o",
            "b_sw",
            d_o.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            b_sw.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }

    }

    #endregion
  }
}
