/*
 * Returns the fixed ratio 0.80, optionally multiplied by TimesFactor, and logs it when logging is
 * on.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqLimitHSSColumnLimitingRatioFyFu : EqEquation
  {
    /// <summary>
    /// The ratio has no units, so the result is logged as a plain double with no unit tokens.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (0.80) = {7} * (0.80) = {5}{8}{5}", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclaturePlates.DisplayName(7),
          TimesFactor.ToSmartString(DataType.Double),
          Result.ToSmartString(DataType.Double)
        }, "AISC Sec. K1.2", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = 0.80", new[]
        {
          "~*s~",
          "~*S~",
          "~Unit1~",
          "~symbol~",
          "~*I~",
          "~*B~",
          NomenclaturePlates.DisplayName(7)
        }, "AISC Sec. K1.2", EQuationPriority.Low);
    }

    public static double Calc(double TimesFactor)
    {
      // Example: TimesFactor 1.25 gives 1.0. The unscaled overload passes 1 and leaves
      // MustApplyTimesFactor to decide which template is logged.
      var Result = TimesFactor * 0.8;
      if (IsLogginActive())
        WriteToLog(TimesFactor, Result);
      return Result;
    }

    public static double Calc()
    {
      var Result = 0.8;
      if (IsLogginActive())
        WriteToLog(1, Result);
      return Result;
    }
  }
}
