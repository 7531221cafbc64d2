/*
 * Multiplies a force N by costheta to give a horizontal force component, optionally scaled by a
 * times factor, and logs the substitution. The cosine arrives already evaluated, so no angle
 * conversion or range check happens here. Each Calc overload computes Result before calling
 * WriteToLog, which happens only when IsLogginActive is true. The overload without a factor passes
 * 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqBraceHorizontalComponent :EqEquation
  {
    /// <summary>
    /// costheta is formatted with DataType.Integer like the factor, while N and Result carry force
    /// units. Both templates pass the number 1 as the argument where other equations here pass a
    /// reference text.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double N, double costheta, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] {
                                          "~*s~",
                                          "~*S~",
                                          "~Unit1~",
                                          "~symbol~",
                                          "~*I~",
                                          "~*B~",
                                          NomenclatureBracingLoads.DisplayName(13),
                                          TimesFactor.ToSmartString(DataType.Integer),
                                          NomenclatureBracingLoads.DisplayName(25),
                                          NomenclatureBracingLoads.DisplayName(4),
                                          N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                          costheta.ToSmartString(DataType.Integer),
                                          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, 1, EQuationPriority.Low);
      else
        AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] {
                                          "~*s~",
                                          "~*S~",
                                          "~Unit1~",
                                          "~symbol~",
                                          "~*I~",
                                          "~*B~",
                                          NomenclatureBracingLoads.DisplayName(13),
                                          NomenclatureBracingLoads.DisplayName(25),
                                          NomenclatureBracingLoads.DisplayName(4),
                                          N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                          costheta.ToSmartString(DataType.Integer),
                                          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, 1, EQuationPriority.Low);
    }
    /// <summary>
    /// Example: N 100 and costheta 0.6 give 60; TimesFactor 2 gives 120. A negative cosine gives a
    /// component whose sign is opposite to N.
    /// </summary>
    public static double Calc( double TimesFactor, double N, double costheta)
    {
      double Result = TimesFactor * (N * costheta);

      if (IsLogginActive()) WriteToLog(TimesFactor, N, costheta, Result);

      return Result;
    }

    /// <summary>
    /// Unfactored form; it gives the same result as the other overload with a factor of 1.
    /// </summary>
    public static double Calc(double N, double costheta)
    {
      double Result = N * costheta;

      if (IsLogginActive()) WriteToLog(1, N, costheta, Result);

      return Result;
    }
  }
}
