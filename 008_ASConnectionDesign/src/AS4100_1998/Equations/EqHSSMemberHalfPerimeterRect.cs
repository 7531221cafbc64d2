using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Half the outside perimeter of an HSS member less the width of the welded cleat.
  /// </summary>
  public class EqHSSMemberHalfPerimeterRect : EqEquation
  {
    #region Static Methods

    /// <summary>
    /// Half the outside perimeter of an HSS member less the width of the welded cleat.
    /// L_s = (d + b + r_o*(pi - 4) - b_sw)
    /// </summary>
    public static double Calc(double TimesFactor, double d, double b, double r_o, double b_sw)
    {
      // r_o*(pi - 4) corrects the square-corner sum d + b for the two rounded corners in half the
      // perimeter. Each corner swaps 2*r_o of straight length for an arc of pi*r_o/2.
      double xReturn = TimesFactor * (d + b + r_o * (Math.PI - 4) - b_sw);
      if (IsLogginActive()) WriteToLog(TimesFactor, d, b, r_o, b_sw, xReturn);
      return xReturn;
    }

    /// <summary>
    /// Half the outside perimeter of an HSS member less the width of the welded cleat.
    /// L_s = (d + b + r_o*(pi - 4) - b_sw)
    /// </summary>
    public static double Calc(double d, double b, double r_o, double b_sw)
    {
      // Example: d 200, b 100, r_o 10, b_sw 50 gives 300 - 8.584 - 50 = 241.416.
      double xReturn =  d + b + r_o * (Math.PI - 4) - b_sw;
      if (IsLogginActive()) WriteToLog(1, d, b, r_o, b_sw, xReturn);
      return xReturn;
    }

    private static void WriteToLog(double TimesFactor, double d, double b, double r_o, double b_sw, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The template brackets d + b; this matches the code because addition is left to right.
        AddEquationToLog("{6} = {7} * (({8} + {9}) + {10}*(π - 4) - {11}) = {7} * (({12} + {13}) + {14}*(π - 4) - {15}) = {5}{16}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "L_s_HSS",
            TimesFactor.ToSmartString(),
            "d",
            "b",
            "r_o",
            "b_sw",
            d.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            r_o.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            b_sw.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = ({7} + {8}) + {9}*(π - 4) - {10} = ({11} + {12}) + {13}*(π - 4) - {14} = {5}{15}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "L_s_HSS",
            "d",
            "b",
            "r_o",
            "b_sw",
            d.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            b.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            r_o.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            b_sw.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
          "ASI DG21 Sec. 3.11",
          EQuationPriority.Low);
      }

    }
    #endregion
  }
}
