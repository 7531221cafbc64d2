/*
 * Multiplies a force N by sintheta to give a vertical force component, optionally scaled by a
 * times factor, and logs the substitution. The sine is supplied already evaluated, so the code
 * does no angle conversion and no range check. Both Calc overloads compute Result before calling
 * WriteToLog, which runs only while IsLogginActive is true. The overload without a factor passes
 * 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqBraceVerticalComponent :EqEquation
  {
    /// <summary>
    /// N uses the same nomenclature entry, DisplayName(25), as the horizontal component. sintheta
    /// is formatted with DataType.Integer, and the numeric argument 1 stands where other equations
    /// pass a reference text.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double N, double sintheta, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] {
                                          "~*s~",
                                          "~*S~",
                                          "~Unit1~",
                                          "~symbol~",
                                          "~*I~",
                                          "~*B~",
                                          NomenclatureBracingLoads.DisplayName(33),
                                          TimesFactor.ToSmartString(DataType.Integer),
                                          NomenclatureBracingLoads.DisplayName(25),
                                          NomenclatureBracingLoads.DisplayName(27),
                                          N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                          sintheta.ToSmartString(DataType.Integer),
                                          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, 1, EQuationPriority.Low);
      else
        AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] {
                                          "~*s~",
                                          "~*S~",
                                          "~Unit1~",
                                          "~symbol~",
                                          "~*I~",
                                          "~*B~",
                                          NomenclatureBracingLoads.DisplayName(33),
                                          NomenclatureBracingLoads.DisplayName(25),
                                          NomenclatureBracingLoads.DisplayName(27),
                                          N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                          sintheta.ToSmartString(DataType.Integer),
                                          Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, 1, EQuationPriority.Low);
    }
    /// <summary>
    /// Example: N 100 and sintheta 0.8 give 80; TimesFactor 2 gives 160. A sintheta of zero gives
    /// zero whatever the force.
    /// </summary>
    public static double Calc( double TimesFactor, double N, double sintheta)
    {
      double Result = TimesFactor * (N * sintheta);

      if (IsLogginActive()) WriteToLog(TimesFactor, N, sintheta, Result);

      return Result;
    }

    /// <summary>
    /// Factor-free form; it matches the overload above called with 1.
    /// </summary>
    public static double Calc( double N, double sintheta)
    {
      double Result = N * sintheta;

      if (IsLogginActive()) WriteToLog(1, N, sintheta, Result);

      return Result;
    }
  }
}
