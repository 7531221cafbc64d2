using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Length of cut made in the HSS member to allow welding
  /// </summary>
  public class EqHSSMemberCleatProjectedWidthToFace : EqEquation
  {
    #region Static Methods


    /// <summary>
    /// Length of cut made in the HSS member to allow welding
    /// B_w = b_p / sin(theta)
    /// </summary>
    /// <param name="b_p"></param>
    /// <param name="theta"></param>
    /// <returns></returns>
    public static double Calc(double TimesFactor, double b_p, double theta)
    {
      // theta is in degrees. At 0 or 180 the sine is zero, which gives infinity or NaN; no check
      // is made here.
      double xReturn = TimesFactor * (b_p / MathEx.SinDeg(theta));
      if (IsLogginActive()) WriteToLog(TimesFactor, b_p, theta, xReturn);
      return xReturn;
    }

    /// <summary>
    /// Length of cut made in the HSS member to allow welding
    /// B_w = b_p / sin(theta)
    /// </summary>
    /// <param name="b_p"></param>
    /// <param name="theta"></param>
    /// <returns></returns>
    public static double Calc(double b_p, double theta)
    {
      // Example: b_p 100 at theta 30 gives 100 / 0.5 = 200; at 90 it gives 100.
      double xReturn = b_p / MathEx.SinDeg(theta);
      if (IsLogginActive()) WriteToLog(1, b_p, theta, xReturn);
      return xReturn;
    }

    private static void WriteToLog(double TimesFactor, double b_p, double theta, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // theta is shown without units because it is passed as a bare number in degrees.
        AddEquationToLog("{6} = {7} * ({8}/SinDeg({9})) = {7} * ({10}/SinDeg({11})) = {5}{12}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "B_w",
            TimesFactor.ToSmartString(),
            "b_p",
            "theta",
            b_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            theta.ToSmartString(),
            Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
          "ASI DG22 Sec. 3.11",
          EQuationPriority.Low);
      }
      else
      {
        AddEquationToLog("{6} = {7}/SinDeg({8}) = {9}/SinDeg({10}) = {5}{11}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            "B_w",
            "b_p",
            "theta",
            b_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
            theta.ToSmartString(),
            Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
          "ASI DG22 Sec. 3.11",
          EQuationPriority.Low);
      }

    }
    #endregion
  }
}
